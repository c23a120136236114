/*
 * Blockquote box glyph that, after the Box build, pads its background image on the top, left and
 * right sides.
 */
namespace Branorex.Business.Glyphs
{
    using System.Drawing;

    using Branorex.Baking;

    public sealed class PostQuote : Box
    {
        #region Constructors and Destructors

        public PostQuote(string name, GlyphStorage storage)
            : base(name, storage)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Stored in the ImagePadding attribute, with 0 passed to GetAttribute as the default.
        /// </summary>
        public int BackgroundImagePadding
        {
            get
            {
                return GetAttribute("ImagePadding", 0);
            }

            set
            {
                SetAttribute("ImagePadding", value);
            }
        }

        #endregion

        #region Methods

        protected override void Build()
        {
            // Set before base.Build, so the value is already in Variables while the Box build
            // runs.
            Variables["boxSelector"] = "blockquote";

            base.Build();

            Bitmap image = GetImage(BackgroundImageName);
            if (image != null)
            {
                // Width grows by twice the padding and height by the padding once. For example, a
                // 100x40 image with padding 5 gives 110x45, drawn at (5,5), which leaves no bottom
                // padding.
                var result = new Bitmap(
                    image.Width + (BackgroundImagePadding * 2), 
                    image.Height + BackgroundImagePadding);

                using (Graphics g = Graphics.FromImage(result))
                {
                    g.DrawImageUnscaled(image, BackgroundImagePadding, BackgroundImagePadding);
                }

                SetImage(BackgroundImageName, result);
            }
        }

        #endregion
    }
}

/*
 * Header metadata box that, after the Box build, records where its margin sits based on the
 * neighbouring glyphs.
 */
namespace Branorex.Business.Glyphs
{
    using Branorex.Baking;

    public sealed class PostMetadataHeader : PostMetadata
    {
        #region Constructors and Destructors

        public PostMetadataHeader(string name, GlyphStorage storage)
            : base(name, storage)
        {
        }

        #endregion

        #region Methods

        protected override void Build()
        {
            base.Build();

            var prevSibling = PreviousSibling;
            var nextSibling = NextSibling;

            // The previous-sibling check wins when both neighbours match. When neither matches, no
            // marginside variable is added and the needadditionaloffset block is added instead.
            if (prevSibling is PostHeaderIcon)
            {
                Variables.Add("marginside", "top");
            }
            else if (nextSibling is PostHeaderIcons)
            {
                Variables.Add("marginside", "bottom");
            }
            else
            {
                Blocks.Add("needadditionaloffset");
            }
        }

        #endregion
    }
}

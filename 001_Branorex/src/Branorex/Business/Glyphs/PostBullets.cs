/*
 * Bullet glyph for post text that narrows the list containers of Bullets to post-specific
 * selectors.
 */
namespace Branorex.Business.Glyphs
{
    using Branorex.Patterns;

    public sealed class PostBullets : Bullets
    {
        #region Constructors and Destructors

        public PostBullets(string name, GlyphStorage storage)
            : base(name, storage)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// A new array is returned on each read, ordered content, post, text block.
        /// </summary>
        protected override string[] ListContainers
        {
            get
            {
                return new[] { ".art-postcontent", ".art-post", ".art-textblock" };
            }
        }

        #endregion
    }
}

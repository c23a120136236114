/*
 * Post content design glyph. Its Build is empty and does not call the base Build, so nothing is
 * built here.
 */
namespace Branorex.Business.Glyphs
{
    using Branorex.Patterns;

    public sealed class PostContent : DesignGlyph
    {
        #region Constructors and Destructors

        public PostContent(string name, GlyphStorage storage)
            : base(storage, name)
        {
        }

        #endregion

        #region Methods

        protected override void Build()
        {
        }

        #endregion
    }
}

/*
 * Post header design glyph whose Build is empty and skips the base Build entirely.
 */
namespace Branorex.Business.Glyphs
{
    public sealed class PostHeader : DesignGlyph
    {
        #region Constructors and Destructors

        public PostHeader(string name, GlyphStorage storage)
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

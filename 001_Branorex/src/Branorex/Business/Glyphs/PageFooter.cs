/*
 * Page footer design glyph whose Build is empty and does not call the base Build.
 */
namespace Branorex.Business.Glyphs
{
    public sealed class PageFooter : DesignGlyph
    {
        #region Constructors and Destructors

        public PageFooter(string name, GlyphStorage storage)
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

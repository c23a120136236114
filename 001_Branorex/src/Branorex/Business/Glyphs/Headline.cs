/*
 * Headline glyph whose Build only defers to the inherited DesignGlyph build.
 */
namespace Branorex.Business.Glyphs
{
    public sealed class Headline : DesignGlyph
    {
        public Headline(string name, GlyphStorage storage) : base(storage, name)
        {
        }

        protected override void Build()
        {
            base.Build();
        }
    }
}

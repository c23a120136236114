/*
 * Design glyph whose Build override only calls the base, leaving the base behavior unchanged.
 */
namespace Branorex.Business.Glyphs
{
    public sealed class Slogan : DesignGlyph
    {
        public Slogan(string name, GlyphStorage storage)
            : base(storage, name)
        {
        }

        protected override void Build()
        {
            base.Build();
        }
    }
}

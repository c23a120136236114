/*
 * Header inner glyph. Its Build is empty and skips base.Build, so building adds no variables or
 * blocks.
 */
namespace Branorex.Business.Glyphs
{
    public sealed class HeaderInner : DesignGlyph
    {
        public HeaderInner(string name, GlyphStorage storage) : base(storage, name)
        {
        }

        protected override void Build()
        {
        }
    }
}

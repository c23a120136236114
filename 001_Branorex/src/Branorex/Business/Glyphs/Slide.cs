/*
 * Design glyph built wholly by its base class, which takes storage before name.
 */
namespace Branorex.Business.Glyphs
{
    public sealed class Slide : DesignGlyph
    {
        public Slide(string name, GlyphStorage storage)
            : base(storage, name)
        {

        }
    }
}

/*
 * Design glyph built wholly by its base class, which takes storage before name.
 */
namespace Branorex.Business.Glyphs
{
    public sealed class SlidePreview : DesignGlyph
    {
        public SlidePreview(string name, GlyphStorage storage)
            : base(storage, name)
        {

        }
    }
}

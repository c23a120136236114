/*
 * Design glyph that exposes a single attribute-backed flag for background animation.
 */
namespace Branorex.Business.Glyphs
{
    public sealed class SlideContainer : DesignGlyph
    {
        public SlideContainer(string name, GlyphStorage storage)
            : base(storage, name)
        {

        }

        /// <summary>
        /// Reads the "UseBackgroundAnimation" attribute with true as the fallback, and the setter
        /// writes the attribute back.
        /// </summary>
        public bool UseBackgroundAnimation
        {
            get { return GetAttribute<bool>("UseBackgroundAnimation", true); }
            set { SetAttribute("UseBackgroundAnimation", value); }
        }
    }
}

/*
 * Sprite-based post icon that sets FileName to "Spinner", replacing any value the base constructor
 * assigned.
 */
namespace Branorex.Business.Glyphs
{
    public sealed class PostSpinnerIcon : PostSpriteIconBase
    {
        public PostSpinnerIcon(string name, GlyphStorage storage)
            : base(name, storage)
        {
            FileName = "Spinner";
        }
    }
}

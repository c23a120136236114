/*
 * Sprite-based post icon that sets FileName to "Sprite" after the base constructor has run.
 */
namespace Branorex.Business.Glyphs
{
    public sealed class PostSpriteIcon : PostSpriteIconBase
    {
        public PostSpriteIcon(string name, GlyphStorage storage)
            : base(name, storage)
        {
            FileName = "Sprite";
        }
    }
}

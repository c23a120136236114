/*
 * Sprite-based post icon that sets FileName to "spriteTab" after the base constructor has run.
 */
namespace Branorex.Business.Glyphs
{
    public sealed class PostSpriteTabIcon : PostSpriteIconBase
    {
        public PostSpriteTabIcon(string name, GlyphStorage storage)
            : base(name, storage)
        {
            FileName = "spriteTab";
        }
    }
}

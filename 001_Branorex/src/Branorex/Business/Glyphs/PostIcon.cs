/*
 * Text icon base shared by post header and metadata icons.
 */
namespace Branorex.Business.Glyphs
{
    using Patterns;

    public class PostIcon : TextIcon
    {
        public PostIcon(string name, GlyphStorage storage) : base(name, storage)
        {
        }
    }
}

/*
 * Post metadata icon that adds nothing beyond its base class's construction.
 */
namespace Branorex.Business.Glyphs
{
    public sealed class PostTagIcon : PostMetadataIcon
    {
        public PostTagIcon(string name, GlyphStorage storage)
            : base(name, storage)
        {

        }
    }
}

/*
 * Header icon that adds nothing to PostIcon; PostMetadataHeader checks for this type as its
 * previous sibling.
 */
namespace Branorex.Business.Glyphs
{
    using Branorex.Patterns;

    public sealed class PostHeaderIcon : PostIcon
    {
        #region Constructors and Destructors

        public PostHeaderIcon(string name, GlyphStorage storage)
            : base(name, storage)
        {
        }

        #endregion
    }
}

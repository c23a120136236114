/*
 * Comments metadata icon that only forwards name and storage to PostMetadataIcon.
 */
namespace Branorex.Business.Glyphs
{
    public sealed class PostCommentsIcon : PostMetadataIcon
    {
        #region Constructors and Destructors

        public PostCommentsIcon(string name, GlyphStorage storage)
            : base(name, storage)
        {
        }

        #endregion
    }
}

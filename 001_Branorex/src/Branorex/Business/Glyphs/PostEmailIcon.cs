/*
 * Email metadata icon that only forwards name and storage to PostMetadataIcon.
 */
namespace Branorex.Business.Glyphs
{
    public sealed class PostEmailIcon : PostMetadataIcon
    {
        #region Constructors and Destructors

        public PostEmailIcon(string name, GlyphStorage storage)
            : base(name, storage)
        {
        }

        #endregion
    }
}

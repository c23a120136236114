/*
 * Edit metadata icon that only forwards name and storage to PostMetadataIcon.
 */
namespace Branorex.Business.Glyphs
{
    public sealed class PostEditIcon : PostMetadataIcon
    {
        #region Constructors and Destructors

        public PostEditIcon(string name, GlyphStorage storage)
            : base(name, storage)
        {
        }

        #endregion
    }
}

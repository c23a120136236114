/*
 * Category metadata icon that only forwards name and storage to PostMetadataIcon.
 */
namespace Branorex.Business.Glyphs
{
    public sealed class PostCategoryIcon : PostMetadataIcon
    {
        #region Constructors and Destructors

        public PostCategoryIcon(string name, GlyphStorage storage)
            : base(name, storage)
        {
        }

        #endregion
    }
}

/*
 * Author metadata icon that only forwards name and storage to PostMetadataIcon.
 */
namespace Branorex.Business.Glyphs
{
    public sealed class PostAuthorIcon : PostMetadataIcon
    {
        #region Constructors and Destructors

        public PostAuthorIcon(string name, GlyphStorage storage)
            : base(name, storage)
        {
        }

        #endregion
    }
}

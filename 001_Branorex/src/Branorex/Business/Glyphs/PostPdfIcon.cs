/*
 * PDF metadata icon that only forwards name and storage to PostMetadataIcon.
 */
namespace Branorex.Business.Glyphs
{
    public sealed class PostPdfIcon : PostMetadataIcon
    {
        #region Constructors and Destructors

        public PostPdfIcon(string name, GlyphStorage storage)
            : base(name, storage)
        {
        }

        #endregion
    }
}

/*
 * Print metadata icon that only forwards name and storage to PostMetadataIcon.
 */
namespace Branorex.Business.Glyphs
{
    public sealed class PostPrintIcon : PostMetadataIcon
    {
        #region Constructors and Destructors

        public PostPrintIcon(string name, GlyphStorage storage)
            : base(name, storage)
        {
        }

        #endregion
    }
}

/*
 * Date metadata icon that only forwards name and storage to PostMetadataIcon.
 */
namespace Branorex.Business.Glyphs
{
    public sealed class PostDateIcon : PostMetadataIcon
    {
        #region Constructors and Destructors

        public PostDateIcon(string name, GlyphStorage storage)
            : base(name, storage)
        {
        }

        #endregion
    }
}

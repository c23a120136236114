/*
 * Abstract base of the post metadata icons; it only forwards name and storage to PostIcon.
 */
namespace Branorex.Business.Glyphs
{
    public abstract class PostMetadataIcon : PostIcon
    {
        #region Constructors and Destructors

        protected PostMetadataIcon(string name, GlyphStorage storage)
            : base(name, storage)
        {
        }

        #endregion
    }
}

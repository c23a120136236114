/*
 * Link metadata icon that only forwards name and storage to PostMetadataIcon.
 */
namespace Branorex.Business.Glyphs
{
    public sealed class PostLink : PostMetadataIcon
    {
        #region Constructors and Destructors

        public PostLink(string name, GlyphStorage storage)
            : base(name, storage)
        {
        }

        #endregion
    }
}

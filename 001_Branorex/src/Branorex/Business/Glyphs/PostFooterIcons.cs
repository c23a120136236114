/*
 * Footer icon row that reuses the PostIcons build unchanged and forwards name and storage.
 */
namespace Branorex.Business.Glyphs
{
    public sealed class PostFooterIcons : PostIcons
    {
        #region Constructors and Destructors

        public PostFooterIcons(string name, GlyphStorage storage)
            : base(name, storage)
        {
        }

        #endregion
    }
}

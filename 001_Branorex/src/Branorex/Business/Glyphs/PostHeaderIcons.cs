/*
 * Header icon row that reuses the PostIcons build; PostMetadataHeader checks for this type as its
 * next sibling.
 */
namespace Branorex.Business.Glyphs
{
    using Branorex.Patterns;

    public sealed class PostHeaderIcons : PostIcons
    {
        #region Constructors and Destructors

        public PostHeaderIcons(string name, GlyphStorage storage)
            : base(name, storage)
        {
        }

        #endregion
    }
}

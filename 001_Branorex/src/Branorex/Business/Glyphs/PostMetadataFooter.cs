/*
 * Footer metadata box that keeps the PostMetadata behavior unchanged, unlike the header variant,
 * which adds sibling checks.
 */
namespace Branorex.Business.Glyphs
{
    using Branorex.Baking;

    public sealed class PostMetadataFooter : PostMetadata
    {
        #region Constructors and Destructors

        public PostMetadataFooter(string name, GlyphStorage storage)
            : base(name, storage)
        {
        }

        #endregion
    }
}

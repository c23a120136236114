/*
 * Box glyph for post metadata and the shared base of the header and footer metadata glyphs.
 */
namespace Branorex.Business.Glyphs
{
    using Branorex.Baking;

    public class PostMetadata : Box
    {
        #region Constructors and Destructors

        public PostMetadata(string name, GlyphStorage storage)
            : base(name, storage)
        {
        }

        #endregion
    }
}

using Branorex.Business.Document;

namespace Branorex.Business.Glyphs
{
    /// <summary>
    /// Represents header defined by user. 
    /// </summary>
    public sealed class BlockHeader : Box
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="BlockHeader"/> class.
        /// </summary>
        public BlockHeader(string name, GlyphStorage storage) : base(name, storage)
        {

        }
    }
}

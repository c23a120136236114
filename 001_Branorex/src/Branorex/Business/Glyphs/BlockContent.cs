namespace Branorex.Business.Glyphs
{
    /// <summary>
    /// Represents content inside block (i.e. "block" dynamic glyph). 
    /// </summary>
    public sealed class BlockContent : Box
    {
        /// <summary>
        /// Adds nothing to Box; the distinct type lets block content be told apart from other
        /// boxes.
        /// </summary>
        public BlockContent(string name, GlyphStorage storage) : base(name, storage)
        {
        }
    }
}

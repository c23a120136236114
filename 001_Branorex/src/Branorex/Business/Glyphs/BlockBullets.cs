namespace Branorex.Business.Glyphs
{
    /// <summary>
    /// Represents ordered or unordered list inside block (i.e. "block with bullets" dynamic glyph). 
    /// </summary>
    public sealed class BlockBullets : Bullets
    {
        public BlockBullets(string name, GlyphStorage storage) : base(name, storage)
        {
        }

        /// <summary>
        /// Limits the list styling to lists inside .art-block; a new array is returned on each
        /// read, so callers may change it.
        /// </summary>
        protected override string[] ListContainers
        {
            get
            {
                return new[] { ".art-block" };
            }
        }
    }
}

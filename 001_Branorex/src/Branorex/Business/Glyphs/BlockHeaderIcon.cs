/*
 * Text icon for block headers: the icon name comes from the "name" variable, or else from the
 * lowercased Id, and the text selector targets ".t" inside a header container.
 */
namespace Branorex.Business.Glyphs
{
    /// <summary>
    /// Represents an icon in Block header (i.e. "block" dynamic glyph). 
    /// </summary>
    public sealed class BlockHeaderIcon : TextIcon
    {
        public BlockHeaderIcon(string name, GlyphStorage storage) : base(name, storage)
        {
        }

        protected override string IconName
        {
            get
            {
                return Variables.ContainsKey("name") ? Variables["name"] : Id.ToLowerInvariant();
            }
        }

        public override string TextSelector
        {
            get
            {
                return string.Format("{0} .t", this.TextContainerSelector);
            }
        }

        private string TextContainerSelector
        {
            get
            {
                // An Id of "BlockHeaderIcon" gives the TextSelector ".art-blockheader .t"; any
                // other Id gives ".art-vmenublockheader .t".
                return string.Format(".art-{0}", this.Id == "BlockHeaderIcon" ? "BlockHeader".ToLowerInvariant() : "VMenuBlockHeader".ToLowerInvariant());
            }
        }
    }
}

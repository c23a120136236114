/*
 * Text icon for active links in nested vertical-menu lists. Only its fixed TextSelector differs
 * from the TextIcon base.
 */
namespace Branorex.Business.Glyphs
{
    public sealed class VMenuActiveSubItemIcon : TextIcon
    {
        public VMenuActiveSubItemIcon(string name, GlyphStorage storage)
            : base(name, storage)
        {
        }

        public override string TextSelector
        {
            get
            {
                return "ul.art-vmenu li li a.active";
            }
        }
    }
}

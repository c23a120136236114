/*
 * Text icon for hovered links in nested vertical-menu lists. Only its fixed TextSelector differs
 * from TextIcon, which derives the ":before" selector from it.
 */
using Branorex.Graph.Fonts;

namespace Branorex.Business.Glyphs
{
    public sealed class VMenuHoveredSubItemIcon : TextIcon
    {
        public VMenuHoveredSubItemIcon(string name, GlyphStorage storage)
            : base(name, storage)
        {
        }

        public override string TextSelector
        {
            get
            {
                return "ul.art-vmenu li li a:hover";
            }
        }
    }
}

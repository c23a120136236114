/*
 * Icon for links in nested vertical-menu lists. It keeps VMenuItemIcon's Build with MinLineHeight
 * and overrides only the selector.
 */
namespace Branorex.Business.Glyphs
{
    public sealed class VMenuSubItemIcon : VMenuItemIcon
    {
        public VMenuSubItemIcon(string name, GlyphStorage storage)
            : base(name, storage)
        {
        }

        public override string TextSelector
        {
            get
            {
                return "ul.art-vmenu li li a";
            }
        }
    }
}

/*
 * Ribbon list box entry style: Item (0 and the default) or Group.
 */
using System.Windows.Forms;
using Branorex.Ribbon;

namespace Branorex.Ribbon
{
    public enum RibbonListBoxItemStyle
    {
        Item,
        Group
    }
}

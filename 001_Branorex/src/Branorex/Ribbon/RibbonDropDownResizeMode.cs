/*
 * Drop-down resizing allowed: none (0), height only, or both.
 */
using System.Drawing.Design;

namespace Branorex.Ribbon
{
    public enum RibbonDropDownResizeMode
    {
        None,
        Height,
        Both
    }
}

using System.Drawing.Design;

namespace Branorex.Ribbon
{
    public enum RibbonButtonStyle
    {
        /// <summary>
        /// The values are fixed, so they can be stored as numbers.
        /// </summary>
        Normal = 0,               // The item has no dropdown, and clicks normally
        DropDown = 1,             // Clicking the dropdown has no effect
        SplitDropDown = 2         // There is a normal click and secondary dropdown click area
    }
}

/*
 * Members are listed largest first with explicit values, so None is 0 and DropDownLarge is 6, and
 * Large (4) compares greater than Compact (2).
 */
namespace Branorex.Ribbon
{
    public enum RibbonElementSizeMode
    {
        DropDownLarge = 6,
        DropDown = 5,
        Large = 4,
        Medium = 3,
        Compact = 2,
        Overflow = 1,
        None = 0
    }
}

/*
 * Arrow directions for ribbon drawing. Up is 0 and the default.
 */
namespace Branorex.Ribbon
{
    public enum RibbonArrowDirection
    {
        Up,
        Down,
        Right,
        Left
    }
}

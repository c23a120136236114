/*
 * Tab positions: Top (0), Bottom, Left, Right.
 */
namespace App.TabSettings
{
    internal enum TabAlignment
    {
        Top,
        Bottom,
        Left,
        Right
    }
}

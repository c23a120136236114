/*
 * Two-state expand flag. Collapsed is 0, so new values start collapsed.
 */
namespace App.DataGrid
{
    internal enum ExpandState
    {
        Collapsed,
        Expanded
    }
}

/*
 * Filter modes Auto through Center, numbered 0 to 4.
 */
using App.DataGrid;

namespace App.FilterTree
{
    internal enum FilterMode
    {
        Auto,
        Manual,
        Fixed,
        Stretch,
        Center
    }
}

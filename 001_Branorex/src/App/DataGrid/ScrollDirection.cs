/*
 * Scroll direction. Forward is 0 and Backward is 1.
 */
namespace App.DataGrid
{
    internal enum ScrollDirection
    {
        Forward,
        Backward
    }
}

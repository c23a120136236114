/*
 * Row selection mode: None, Single or Multiple. None is 0 and is the default.
 */
namespace App.DataGrid
{
    public enum SelectionMode
    {
        None,
        Single,
        Multiple
    }
}

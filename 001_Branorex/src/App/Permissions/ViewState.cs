/*
 * View lifecycle states: Closed (0), Opening, Open, Closing.
 */
namespace App.Permissions
{
    internal enum ViewState
    {
        Closed,
        Opening,
        Open,
        Closing
    }
}

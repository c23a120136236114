/*
 * Sort priority passed to value comparisons: Default, Primary or Secondary.
 */
namespace App.DataGrid
{
    public enum SortMode
    {
        Default,
        Primary,
        Secondary
    }
}

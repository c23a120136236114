/*
 * Value source with an item check, a size and a value.
 */
namespace App.FilterTree
{
    internal interface IValueSource
    {
        bool HasItems();

        int GetSize();

        object value();
    }
}

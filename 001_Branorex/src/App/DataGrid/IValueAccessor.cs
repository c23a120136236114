/*
 * Reads and writes a row's value under a FormatContext, and supplies a DisplayCache.
 */
namespace App.DataGrid
{
    public interface IValueAccessor
    {
        object GetValueAt(int row, FormatContext context, object value);

        void SetValueAt(int row, FormatContext context, object value);

        DisplayCache GetDisplayCache();
    }
}

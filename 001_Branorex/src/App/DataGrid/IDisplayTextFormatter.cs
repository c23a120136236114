/*
 * Grid cell formatter offering capability checks, display text, row levels, value and row
 * comparison, and batch-update calls.
 */
namespace App.DataGrid
{
    public interface IDisplayTextFormatter
    {
        bool CanFormat(FormatContext context);

        bool CanEdit(FormatContext context);

        string GetDisplayText(int row, FormatContext context, object value);

        int GetRowLevel(int row, int index);

        int CompareValues(int row1, int row2, object value1, object value2, FormatContext context, SortMode mode);

        int CompareRows(int row1, int row2, object value1, object value2, FormatContext context);

        /// <summary>
        /// Opens a batch of updates and is paired with EndUpdate afterwards.
        /// </summary>
        void BeginUpdate();

        void EndUpdate();

        void Flush();

        void Commit();
    }
}

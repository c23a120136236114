/*
 * Per-row, per-index lookup returning text, a text segment, a flag, an item list or an index.
 */
namespace App.DataGrid
{
	public interface IStringLookup
	{
		string GetText(string text, int row, int index);

		string GetTextSegment(string text, int row, int index);

		bool GetFlag(bool value, int row, int index);

		System.Collections.IList GetItems(int row, int index);

		int GetIndex(int row, int index);
	}
}

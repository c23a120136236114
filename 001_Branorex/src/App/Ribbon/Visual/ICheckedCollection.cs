/*
 * Indexed list of ICheckable items with total and checked counts, a CanAccept flag, and operations
 * that clear or set every check at once.
 */
namespace App.Ribbon.Visual;

internal interface ICheckedCollection
{
	bool CanAccept { get; }

	int CheckCount { get; }

	int Count { get; }

	ICheckable this[int index] { get; }

	void ClearChecks();

	void SetAllChecked(bool value);
}

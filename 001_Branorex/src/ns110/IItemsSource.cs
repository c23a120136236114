using System.Collections;

namespace ns110
{
	/// <summary>
	/// Returns the current items as a non-generic collection.
	/// </summary>
	internal interface IItemsSource
	{
		ICollection GetItems();
	}
}

/*
 * Supplies a non-generic collection of items for callers to enumerate.
 */
using System.Collections;

namespace App.Filtering
{
	internal interface IItemsSource
	{
		ICollection GetItems();
	}
}

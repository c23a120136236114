/*
 * Supplies a sequence of Class453 items together with a single bounding Rectangle.
 */
using System.Collections.Generic;
using System.Drawing;

namespace App.Events;

internal interface IItemBoundsProvider
{
	IEnumerable<Class453> GetItems();

	Rectangle GetBounds();
}

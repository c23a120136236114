/*
 * Two boolean checks, CanAdd and CanRemove, each given a non-generic ICollection.
 */
using System.Collections;

namespace App.Ribbon.Common;

internal interface ICollectionChecker
{
	bool CanAdd(ICollection array);

	bool CanRemove(ICollection array);
}

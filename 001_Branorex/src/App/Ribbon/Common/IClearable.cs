/*
 * Declares Clear, and CopyTo, which takes another IClearable as its target.
 */
namespace App.Ribbon.Common;

internal interface IClearable
{
	void Clear();

	void CopyTo(IClearable target);
}

/*
 * Transforms one long value into another.
 */
namespace App.Masks
{
	internal interface IBitTransform
	{
		long Transform(long value);
	}
}

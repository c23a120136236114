/*
 * Mask sizes as single-bit values 4, 8 and 32, declared without a Flags attribute.
 */
namespace App.Masks
{
	internal enum MaskFlags
	{
		Small = 4,
		Medium = 8,
		Large = 32
	}
}

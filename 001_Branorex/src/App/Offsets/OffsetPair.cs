/*
 * Mutable value pair holding a 32-bit int and a 16-bit short.
 */
namespace App.Offsets
{
	internal struct OffsetPair
	{
		public int First;

		public short Second;
	}
}

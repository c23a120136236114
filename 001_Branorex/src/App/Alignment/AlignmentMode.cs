/*
 * Four alignment choices; members hold default values zero through three.
 */
namespace App.Alignment
{
	internal enum AlignmentMode
	{
		Value0,
		Value1,
		Value2,
		Value3
	}
}

/*
 * Six filter operations; members hold default values zero through five.
 */
namespace App.Filtering
{
	internal enum FilterOperation
	{
		Value0,
		Value1,
		Value2,
		Value3,
		Value4,
		Value5
	}
}

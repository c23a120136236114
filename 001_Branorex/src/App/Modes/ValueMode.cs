/*
 * Five modes; members carry default values zero through four.
 */
namespace App.Modes
{
	internal enum ValueMode
	{
		Value0,
		Value1,
		Value2,
		Value3,
		Value4
	}
}

/*
 * Six public modes; members carry default values zero through five.
 */
namespace App.Tabs
{
	public enum ClosePageButtonMode
	{
		Value0,
		Value1,
		Value2,
		Value3,
		Value4,
		Value5
	}
}

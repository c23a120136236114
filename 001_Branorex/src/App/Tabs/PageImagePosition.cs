/*
 * Four image positions; members carry default values zero through three.
 */
namespace App.Tabs
{
	public enum PageImagePosition
	{
		Value0,
		Value1,
		Value2,
		Value3
	}
}

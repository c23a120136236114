/*
 * Three orientations; members carry default values zero, one and two.
 */
namespace App.Tabs
{
	public enum HeaderOrientation
	{
		Value0,
		Value1,
		Value2
	}
}

/*
 * Declares an enum with no named members; its default value is zero.
 */
namespace App.Ribbon.Popups
{
	public enum ScrollBarLocation
	{
	}
}

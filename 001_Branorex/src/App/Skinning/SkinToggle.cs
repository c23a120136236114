/*
 * Declares a public two-valued skin toggle enum, Value0 and Value1.
 */
namespace App.Skinning
{
	public enum SkinToggle
	{
		Value0,
		Value1
	}
}

/*
 * Declares a public class with no fields, properties or methods.
 */
namespace App.Ribbon.Text
{
	public class FontInfo
	{
	}
}

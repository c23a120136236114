/*
 * Declares a public class with no fields, properties or methods.
 */
namespace App.TextLayout
{
	public class TextCollection
	{
	}
}

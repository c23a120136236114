/*
 * Declares a public class with no fields, properties or methods.
 */
namespace App.Utilities
{
	public class RichTooltip
	{
	}
}

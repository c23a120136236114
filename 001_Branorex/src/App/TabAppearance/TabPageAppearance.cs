/*
 * Declares a public class with no fields, properties or methods.
 */
namespace App.TabAppearance
{
	public class TabPageAppearance
	{
	}
}

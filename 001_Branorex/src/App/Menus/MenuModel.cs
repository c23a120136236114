/*
 * Declares a public class with no fields, properties or methods.
 */
namespace App.Menus
{
	public class MenuModel
	{
	}
}

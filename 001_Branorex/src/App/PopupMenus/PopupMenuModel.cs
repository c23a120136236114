/*
 * Declares a public class with no fields, properties or methods.
 */
namespace App.PopupMenus
{
	public class PopupMenuModel
	{
	}
}

/*
 * Declares a generic interface over T with no members to implement.
 */
namespace App.PopupMenus
{
	public interface IMenuEntry<T>
	{
	}
}

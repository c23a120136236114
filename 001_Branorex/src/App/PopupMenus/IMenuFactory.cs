/*
 * Creates menu entries from a caption, keyed by a value type T.
 */
namespace App.PopupMenus
{
    internal interface IMenuFactory<T> where T : struct
	{
		IMenuEntry<T> CreateItem(string caption);
	}
}

/*
 * Creates menu group handles keyed by a value type T.
 */
namespace App.PopupMenus
{
    internal interface IGroupProvider<T> where T : struct
	{
		IMenuGroupHandle<T> CreateGroup();
	}
}

/*
 * Menu group that holds items, with an item count, an Id and a caption.
 */
namespace App.PopupMenus
{
	internal interface IMenuGroupItems<T> : IMenuItem<T> where T : struct
	{
		void AddItem(IMenuItem<T> item);

		int ItemsCount { get; }

        T Id { get; set; }

		string Caption { get; set; }
	}
}

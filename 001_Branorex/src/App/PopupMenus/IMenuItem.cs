/*
 * Menu item with a BeginGroup flag, where T is restricted to value types.
 */
namespace App.PopupMenus
{
	internal interface IMenuItem<T> where T : struct
	{
        bool BeginGroup { get; set; }
	}
}

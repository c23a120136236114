/*
 * Two popup states, holding default values zero and one.
 */
namespace App.Popups
{
	internal enum PopupState
	{
		Value0,
		Value1
	}
}

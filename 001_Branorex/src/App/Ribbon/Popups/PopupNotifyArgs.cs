/*
 * Declares a plain class, not derived from EventArgs, that has no members.
 */
namespace App.Ribbon.Popups
{
	public class PopupNotifyArgs
	{
	}
}

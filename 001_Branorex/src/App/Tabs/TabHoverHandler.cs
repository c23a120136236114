/*
 * Sender-plus-arguments event signature carrying TabHoverEventArgs.
 */
namespace App.Tabs
{
	public delegate void TabHoverHandler(object sender, TabHoverEventArgs e);
}

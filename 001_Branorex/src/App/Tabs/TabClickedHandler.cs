/*
 * Sender-plus-arguments event signature carrying TabClickedEventArgs.
 */
namespace App.Tabs
{
	public delegate void TabClickedHandler(object sender, TabClickedEventArgs e);
}

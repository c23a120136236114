/*
 * Sender-plus-arguments event signature carrying TabChangedEventArgs.
 */
namespace App.Tabs
{
	public delegate void TabChangedHandler(object sender, TabChangedEventArgs e);
}

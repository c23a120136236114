/*
 * Sender-plus-arguments event signature carrying TabClosingEventArgs.
 */
namespace App.Tabs
{
	public delegate void TabClosingHandler(object sender, TabClosingEventArgs e);
}

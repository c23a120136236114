/*
 * Delegate for item events, passing the sender and an ItemEventArgs.
 */
namespace App.Utilities
{
	public delegate void ItemEventHandler(object sender, ItemEventArgs e);
}

/*
 * Delegate for row events, passing the sender and a RowEventArgs.
 */
namespace App.DataGrid
{
	public delegate void RowEventHandler(object sender, RowEventArgs e);
}

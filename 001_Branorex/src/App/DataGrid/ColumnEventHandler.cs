/*
 * Delegate for column events, passing the sender and a ColumnEventArgs.
 */
namespace App.DataGrid
{
	public delegate void ColumnEventHandler(object sender, ColumnEventArgs e);
}

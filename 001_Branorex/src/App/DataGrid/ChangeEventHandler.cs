/*
 * Internal delegate for change events, passing the sender and a ChangeEventArgs.
 */
namespace App.DataGrid
{
	internal delegate void ChangeEventHandler(object sender, ChangeEventArgs e);
}

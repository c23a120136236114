/*
 * Delegate for cell events, passing the sender and a CellEventArgs.
 */
namespace App.DataGrid
{
	public delegate void CellEventHandler(object sender, CellEventArgs e);
}

/*
 * Standard event signature with a sender and FilterClearedEventArgs.
 */
namespace App.Filtering
{
	internal delegate void FilterClearedHandler(object sender, FilterClearedEventArgs e);
}

/*
 * Sender-plus-arguments event signature whose payload is FilterChangedEventArgs.
 */
namespace App.Filtering
{
	internal delegate void FilterChangedHandler(object sender, FilterChangedEventArgs e);
}

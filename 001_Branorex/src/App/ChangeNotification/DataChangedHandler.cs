/*
 * Sender-plus-arguments event signature carrying DataChangedEventArgs.
 */
namespace App.ChangeNotification
{
	internal delegate void DataChangedHandler(object sender, DataChangedEventArgs e);
}

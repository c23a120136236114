/*
 * Receives data-changed and data-error notifications as event-argument objects.
 */
namespace App.DataGrid
{
    internal interface IDataEventSink
    {
        void OnDataChanged(DataChangedEventArgs e);

        void OnDataError(DataErrorEventArgs e);
    }
}

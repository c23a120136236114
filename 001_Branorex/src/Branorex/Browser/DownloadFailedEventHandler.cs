/*
 * Declares the handler signature for events that report a failed download.
 */
namespace Branorex.Browser
{
    public delegate void DownloadFailedEventHandler(object sender, EventArguments.DownloadFailedEventArgs e);
}

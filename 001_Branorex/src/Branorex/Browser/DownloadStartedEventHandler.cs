/*
 * Declares the handler signature for events raised when a download starts.
 */
namespace Branorex.Browser
{
    public delegate void DownloadStartedEventHandler(object sender, EventArguments.DownloadStartedEventArgs e);
}

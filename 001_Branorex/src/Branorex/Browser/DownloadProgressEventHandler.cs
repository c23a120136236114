/*
 * Declares the handler signature for events that report download progress.
 */
namespace Branorex.Browser
{
    public delegate void DownloadProgressEventHandler(object sender, EventArguments.DownloadProgressEventArgs e);
}

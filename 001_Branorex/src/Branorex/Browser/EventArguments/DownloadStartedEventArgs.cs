/*
 * Announces a starting download with its suggested file name, its expected length and a controller
 * that can cancel it. Handlers may stop it through the inherited Cancel flag or pick a target path
 * through Destination.
 */
using System.ComponentModel;
using Branorex.Browser.Interfaces;

namespace Branorex.Browser.EventArguments
{
    public sealed class DownloadStartedEventArgs: CancelEventArgs
    {
        private string _suggestedFileName;

        public string SuggestedFileName
        {
            get { return _suggestedFileName; }
        }

        /// <summary>
        /// This is the only settable property declared here, and it stays null until a handler
        /// assigns a path.
        /// </summary>
        public string Destination { get; set; }

        private int _expectedContentLength;

        public int ExpectedContentLength
        {
            get { return _expectedContentLength; }
        }

        private IDownloadController _controller;

        public IDownloadController Controller
        {
            get { return _controller; }
        }

	    public DownloadStartedEventArgs(string suggestedFileName, int expectedContentLength, IDownloadController controller)
        {
            _suggestedFileName = suggestedFileName;
            _expectedContentLength = expectedContentLength;
            _controller = controller;
        }

    }
}

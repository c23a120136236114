/*
 * Carries the error text of a failed download, which is set once through the constructor and is
 * read-only afterwards.
 */
using System;

namespace Branorex.Browser.EventArguments
{
    public sealed class DownloadFailedEventArgs: EventArgs
    {
        private string _error;
        public string Error
        {
            get { return _error; }
        }

        public DownloadFailedEventArgs(string error)
        {
            _error = error;
        }
    }
}

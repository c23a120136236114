/*
 * Reports download progress as a single received-byte count, which is fixed when the event
 * arguments are constructed.
 */
using System;

namespace Branorex.Browser.EventArguments
{

    public sealed class DownloadProgressEventArgs: EventArgs
    {
        private int _bytesReceived;

        public int BytesReceived
        {
            get { return _bytesReceived; }
        }

	    public DownloadProgressEventArgs(int bytesReceived)
        {
            _bytesReceived = bytesReceived;
        }
    }
}

/*
 * Adds an HTTP status to a failed-load report, next to the base class's error code and Uri.
 */
using System;

namespace Branorex.Browser.EventArguments
{
    public sealed class HttpContentLoadFailEventArgs : ContentLoadFailEventArgs
    {
        private int _status;

        public int HttpStatus
        {
            get { return _status; }
        }

        public HttpContentLoadFailEventArgs(int code, Uri url, int status)
            : base(code, url)
        {
            _status = status;
        }
    }

}

/*
 * Reports a failed content load with a numeric code and the Uri that failed, and the HTTP subclass
 * adds a status value.
 */
using System;

namespace Branorex.Browser.EventArguments
{
    public class ContentLoadFailEventArgs: EventArgs
    {
        private int _code;
        public int Code
        {
            get { return _code; }
        }
        private Uri _url;

        public Uri Url
        {
            get { return _url; }
        }

	    public ContentLoadFailEventArgs(int code, Uri url)
        {
            _code = code;
            _url = url;
        }
    }

}

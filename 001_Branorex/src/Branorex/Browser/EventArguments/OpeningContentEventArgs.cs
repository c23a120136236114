/*
 * Asks handlers how to treat content of a given MIME type at a URL. OpenDecision starts as Use, so
 * it stays Use unless a handler changes it.
 */
using System;

namespace Branorex.Browser.EventArguments
{
    public sealed class OpeningContentEventArgs : EventArgs
    {
        private string _mimeType;

        public string MimeType
        {
            get { return _mimeType; }
        }

        public string Url
        {
            get { return _url; }
        }

        private string _url;

        public OpeningContentEventArgs(string mimeType, string url)
        {
            _mimeType = mimeType;
            _url = url;

            OpenDecision = OpenContentDecision.Use;
        }

        public OpenContentDecision OpenDecision { get; set; }
    }

}

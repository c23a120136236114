/*
 * Carries the target URL of a pending navigation, and handlers can set the inherited Cancel flag
 * to stop it.
 */
using System.ComponentModel;

namespace Branorex.Browser.EventArguments
{
    public sealed class BrowserNavigatingEventArgs : CancelEventArgs
    {
        private string _url;
        public string Url
        {
            get { return _url; }
        }

        public BrowserNavigatingEventArgs(string url)
        {
            _url = url;
        }
    }
}

using System;
using Branorex.Business.Content;

namespace Branorex.Text
{
    /// <summary>
    /// Tells which page a page-creating command made.
    /// </summary>
    public sealed class CreatedPageEventArgs : EventArgs
    {
        public CreatedPageEventArgs(SiteItem page)
        {
            this.Page = page;
        }

        public SiteItem Page { get; private set; }
    }
}

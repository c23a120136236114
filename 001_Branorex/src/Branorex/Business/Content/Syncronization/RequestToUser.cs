using System.Collections.Generic;

namespace Branorex.Business.Content.Syncronization
{
    /// <summary>
    /// The conflicts of one synchronization that the merge rules leave to the user. The handler
    /// sets each item's Result to Server or Local, or sets Cancel to stop the synchronization;
    /// an item left at AskUser keeps the local value.
    /// </summary>
    public sealed class RequestToUser
    {
        public RequestToUser(IList<RequesItem> items)
        {
            this.Items = items;
        }

        public IList<RequesItem> Items { get; private set; }

        public bool Cancel { get; set; }
    }
}

/*
 * Declares an enumerable, disposable collection of site items with lookup and membership tests by
 * name, append, insertion at an index, and removal. Each of the three changes (add, insert,
 * remove) has its own position-aware event.
 */
using System;
using System.Collections;
using Branorex.Patterns;

namespace Branorex.Business.Content
{
    public interface ISiteItemsCollection : IEnumerable, IDisposable
    {
        SiteItem FindByName(string name);
        int Count { get; }
        bool Contains(string name);
        SiteItem Insert(SiteItem siteItem, int index);
        SiteItem Add(SiteItem item);
        void Remove(SiteItem siteItem);
        event ArtItemPositionEventHandler<SiteItem> AddItem;
        event ArtItemPositionEventHandler<SiteItem> InsertItem;
        event ArtItemPositionEventHandler<SiteItem> RemoveItem;
    }
}

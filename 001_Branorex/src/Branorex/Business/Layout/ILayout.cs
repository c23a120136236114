/*
 * Layout contract that acts as a non-generic, disposable list. It adds lookup by id, comparison
 * with another layout, cloning, and finding an item's parent.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using Branorex.Business.Glyphs;

namespace Branorex.Business.Layout
{
    public interface ILayout : ICollection, IEnumerable, IList, IDisposable
    {
        object FindById(string id);

        bool Compare(ILayout layout);

        ILayout Clone(ILayout layout = null);

        LayoutItem FindItemParent(LayoutItem desiredItem, LayoutItem currentItem);
    }
}

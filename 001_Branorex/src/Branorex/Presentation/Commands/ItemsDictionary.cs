/*
 * Holds list items keyed by name and raises ItemsChanged after each add, clear or remove made
 * through its own methods, so subscribers learn of changes.
 */
using System;
using System.Collections.Generic;
using Branorex.Patterns;

namespace Branorex.Presentation.Commands
{
    public sealed class ItemsDictionary : Dictionary<string, ListItem>
    {
        public ItemsDictionary()
        {
        }

        public ItemsDictionary(ItemsDictionary items)
        {
            foreach (var item in items)
                base.Add(item.Key, item.Value);
        }

        public event EventHandler ItemsChanged;

        public void AddFirst(string name, ListItem listItem)
        {
            DictionaryExtension.AddFirst(this, name, listItem);
            if (ItemsChanged != null)
                ItemsChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// Keys the item by its Value, so two items with equal Values collide and the second Add
        /// throws.
        /// </summary>
        public void Add(ListItem item)
        {
            Add(item.Value, item);
        }

        /// <summary>
        /// Hides Dictionary.Add with new, so calls through a Dictionary-typed reference skip the
        /// event.
        /// </summary>
        public new void Add(string name, ListItem listItem)
        {
            base.Add(name, listItem);
            if (ItemsChanged != null)
                ItemsChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// Raises ItemsChanged once after all entries, not per entry; a duplicate key throws
        /// partway, leaving earlier entries added and no event raised.
        /// </summary>
        public void AddRange(ItemsDictionary itemsDictionary)
        {
            foreach (var item in itemsDictionary)
                base.Add(item.Key, item.Value);

            if (ItemsChanged != null)
                ItemsChanged(this, EventArgs.Empty);
        }

        public new void Clear()
        {
            base.Clear();
            if (ItemsChanged != null)
                ItemsChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// Raises ItemsChanged even when the name was absent and nothing was removed.
        /// </summary>
        public new void Remove(string name)
        {
            base.Remove(name);
            if (ItemsChanged != null)
                ItemsChanged(this, EventArgs.Empty);
        }
    }
}

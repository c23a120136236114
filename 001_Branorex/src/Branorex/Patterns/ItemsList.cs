/*
 * Wraps a List<T> and raises AddItem, InsertItem or RemoveItem after each change made through Add,
 * Insert, Remove, RemoveAt, Clear or AddRange, passing the item and the index it had or now has.
 * The non-generic IList members cast and forward to the same methods, so they raise the same
 * events, while setting an item through either indexer replaces it without any event.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Branorex.Patterns
{
    /// <summary>
    /// A list that tells its listeners of every item added, inserted or removed, with the
    /// item's position. It is not a List&lt;T&gt;, so LINQ's Reverse() binds to it.
    /// </summary>
    public class ItemsList<T> : IList, IEnumerable<T>, IDisposable
    {
        /// <summary>
        /// The backing store; subclasses that change it directly raise no events.
        /// </summary>
        protected List<T> Items = new List<T>();

        public event ArtItemPositionEventHandler<T> AddItem;

        public event ArtItemPositionEventHandler<T> InsertItem;

        public event ArtItemPositionEventHandler<T> RemoveItem;

        public int Count
        {
            get { return this.Items.Count; }
        }

        public T this[int index]
        {
            get { return this.Items[index]; }
            set { this.Items[index] = value; }
        }

        public int IndexOf(T item)
        {
            return this.Items.IndexOf(item);
        }

        public bool Contains(T item)
        {
            return this.Items.Contains(item);
        }

        public virtual void Add(T item)
        {
            this.Items.Add(item);
            if (this.AddItem != null)
            {
                // The item was appended, so its index is the new Count minus one.
                this.AddItem(this, new ItemPositionEventArgs<T>(item, this.Items.Count - 1));
            }
        }

        /// <summary>
        /// Items from index on shift up by one; index may equal Count to append.
        /// </summary>
        public virtual void Insert(int index, T item)
        {
            this.Items.Insert(index, item);
            if (this.InsertItem != null)
            {
                this.InsertItem(this, new ItemPositionEventArgs<T>(item, index));
            }
        }

        public virtual bool Remove(T item)
        {
            // Only the first equal item is removed, through RemoveAt so RemoveItem is raised;
            // false when absent.
            int index = this.Items.IndexOf(item);
            if (index < 0)
            {
                return false;
            }
            this.RemoveAt(index);
            return true;
        }

        public void RemoveAt(int index)
        {
            T item = this.Items[index];
            this.Items.RemoveAt(index);
            if (this.RemoveItem != null)
            {
                this.RemoveItem(this, new ItemPositionEventArgs<T>(item, index));
            }
        }

        public void Clear()
        {
            // Removes from the end, so each RemoveItem reports the index the item held and nothing
            // shifts: a list of three raises indexes 2, 1 and 0.
            while (this.Items.Count > 0)
            {
                this.RemoveAt(this.Items.Count - 1);
            }
        }

        public virtual IEnumerable<T> AddRange(IEnumerable<T> items)
        {
            // The input is copied before adding, so it is enumerated once, and the copy is
            // returned as the added items.
            List<T> added = new List<T>(items);
            foreach (T item in added)
            {
                this.Add(item);
            }
            return added;
        }

        public IEnumerator<T> GetEnumerator()
        {
            return this.Items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }

        int IList.Add(object value)
        {
            // A value that is not a T makes the cast throw.
            this.Add((T) value);
            return this.Items.Count - 1;
        }

        bool IList.Contains(object value)
        {
            // A value that is not a T, null included, is reported as absent rather than throwing.
            return value is T && this.Items.Contains((T) value);
        }

        int IList.IndexOf(object value)
        {
            return value is T ? this.Items.IndexOf((T) value) : -1;
        }

        void IList.Insert(int index, object value)
        {
            this.Insert(index, (T) value);
        }

        void IList.Remove(object value)
        {
            // Values that are not a T are ignored.
            if (value is T)
            {
                this.Remove((T) value);
            }
        }

        object IList.this[int index]
        {
            get { return this.Items[index]; }
            set { this.Items[index] = (T) value; }
        }

        bool IList.IsReadOnly
        {
            get { return false; }
        }

        bool IList.IsFixedSize
        {
            get { return false; }
        }

        void ICollection.CopyTo(Array array, int index)
        {
            ((ICollection) this.Items).CopyTo(array, index);
        }

        object ICollection.SyncRoot
        {
            get { return ((ICollection) this.Items).SyncRoot; }
        }

        bool ICollection.IsSynchronized
        {
            get { return false; }
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Dropping the handlers stops all events; the items stay in the list.
                this.AddItem = null;
                this.InsertItem = null;
                this.RemoveItem = null;
            }
        }
    }
}

/*
 * Keeps a list of strings that raises Changed after each edit made through its own members,
 * passing a copy of the list as it was before the edit. Every mutator first takes that snapshot
 * with Clone, then changes the base list, then calls OnChanged. The members hide those of
 * List<string> with new, so edits made through a List<string> reference raise no event.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Branorex.Business.Content
{
    public sealed class ListContent : List<string>, ICloneable
    {
        public event EventHandler<ListContentChangedEventArgs> Changed;

        public new void Add(string item)
        {
            // The snapshot has to be taken before base.Add, so handlers receive the old contents.
            var replaced = (ListContent)this.Clone();
            base.Add(item);
            this.OnChanged(replaced);
        }

        // just internal
        private void AddInternal(string item)
        {
            base.Add(item);
        }

        public new void Clear()
        {
            var replaced = (ListContent)this.Clone();
            base.Clear();
            this.OnChanged(replaced);
        }

        public new bool Remove(string item)
        {
            var replaced = (ListContent)this.Clone();
            // Changed is raised even when item was not found and res is false.
            var res = base.Remove(item);
            this.OnChanged(replaced);
            return res;
        }

        public new void Insert(int index, string item)
        {
            var replaced = (ListContent)this.Clone();
            base.Insert(index, item);
            this.OnChanged(replaced);
        }

        public new void RemoveAt(int index)
        {
            var replaced = (ListContent)this.Clone();
            base.RemoveAt(index);
            this.OnChanged(replaced);
        }

        public new string this[int index]
        {
            get
            {
                // Reading past the end returns an empty string. A negative index still reaches the
                // base indexer.
                if (index >= this.Count)
                    return string.Empty;
                return base[index];
            }
            set
            {
                var replaced = (ListContent)this.Clone();
                // Padding goes through Add, so each added blank raises its own event. With Count
                // 1, setting index 3 raises three events, the last carrying the original one-item
                // snapshot.
                while (index >= this.Count)
                    this.Add(string.Empty);
              base[index] = value;
              this.OnChanged(replaced);
            }
        }

        private void OnChanged(ListContent replaced)
        {
            var handler = this.Changed;
            if (handler != null)
                handler(this, new ListContentChangedEventArgs(replaced));
        }

        #region ICloneable Members

        public object Clone()
        {
            var clone = new ListContent();
            foreach (var s in this)
                clone.AddInternal(s);
            return clone;
        }

        #endregion

        public override string ToString()
        {
            return string.Join("", this.ToArray());
        }

        public bool IsEmpty()
        {
            foreach (var s in this)
                if (!string.IsNullOrEmpty(s) && s != "<p><br /></p>" && s != "<p><br/></p>")
                    return false;
            return true;
        }
    }
}

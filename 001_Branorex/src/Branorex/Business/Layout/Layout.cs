#region

using System;
using System.ServiceModel;
using System.Xml.Serialization;
using Branorex.Patterns;

#endregion

namespace Branorex.Business.Layout
{
    /// <summary>
    /// Ordered list of layout items in which any item may hold a nested layout, so one instance is
    /// the root of a tree that comparison, cloning and searches walk recursively.
    /// </summary>
    public abstract class Layout<T> : ItemsList<T>, ILayout where T : LayoutItem
    {
        #region Constructor

        protected Layout()
        {
            // Add and insert share one handler, so every item entering the list by either route
            // gets this layout as its Parent.
            this.AddItem += this.Layout_AddItem;
            this.InsertItem += this.Layout_AddItem;
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Handlers are detached before the items are disposed, so nothing added during
                // teardown gets its Parent set.
                this.AddItem -= this.Layout_AddItem;
                this.InsertItem -= this.Layout_AddItem;

                foreach (T layoutItem in this)
                {
                    ((IDisposable) layoutItem).Dispose();
                }
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Structural equality: counts must match, items at each position must have the same
        /// runtime type, columns must have equal Width, and nested layouts must match recursively.
        /// Besides type, Column width is the only item property compared.
        /// </summary>
        public bool Compare(ILayout layout)
        {
            if (layout == null)
            {
                return false;
            }

            if (this.Count != layout.Count)
            {
                return false;
            }

            for (int i = 0; i < this.Count; i++)
            {
                if (this[i].GetType() != layout[i].GetType())
                {
                    return false;
                }

                if (this[i] is Column && layout[i] is Column)
                {
                    var column = this[i] as Column;
                    if (column != null && column.Width != ((Column) layout[i]).Width)
                    {
                        return false;
                    }
                }

                if (this[i].Layout != null)
                {
                    // The cast to T succeeds here because the runtime types were already found
                    // equal above.
                    if (!this[i].Layout.Compare(((T) layout[i]).Layout))
                    {
                        return false;
                    }
                }
                else if (((T) layout[i]).Layout != null)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Explicit interface member that forwards to the public FindById and hands back its result
        /// as object.
        /// </summary>
        object ILayout.FindById(string id)
        {
            return this.FindById(id);
        }

        /// <summary>
        /// Fills the caller-supplied layout with a clone of each item, in order, and returns that
        /// same instance.
        /// </summary>
        public virtual ILayout Clone(ILayout layout)
        {
            if (layout == null)
            {
                throw new ArgumentNullException();
            }


            foreach (LayoutItem item in this)
            {
                layout.Add(item.Clone());
            }

            return layout;
        }

        /// <summary>
        /// Depth-first search where currentItem is the item owning this layout. Example: root holds
        /// A, and A's layout holds B; searching for B skips A, recurses with currentItem A, finds B
        /// and returns A. A top-level match returns whatever the first call passed, which is null
        /// when called with null, the same as not found.
        /// </summary>
        public LayoutItem FindItemParent(LayoutItem desiredItem, LayoutItem currentItem)
        {
            foreach (T item in this)
            {
                if (item == desiredItem)
                {
                    return currentItem;
                }

                if (item != null && item.Layout != null)
                {
                    LayoutItem obj = item.Layout.FindItemParent(desiredItem, item);
                    if (obj != null)
                    {
                        return obj;
                    }
                }
            }

            return null;
        }

        private void Layout_AddItem(object sender, IItemPositionEventArgs<T> e)
        {
            T item = e.Item;
            item.Parent = this;
        }

        /// <summary>
        /// Pre-order depth-first search: each item's Id is checked before its nested layout, and
        /// the first match wins. String == is an ordinal comparison.
        /// </summary>
        public LayoutItem FindById(string id)
        {
            foreach (T item in this)
            {
                if (item.Id == id)
                {
                    return item;
                }

                if (item.Layout != null)
                {
                    object obj = item.Layout.FindById(id);
                    if (obj != null)
                    {
                        return (LayoutItem) obj;
                    }
                }
            }

            return null;
        }
    }

    [XmlRoot("Row")]
    public sealed class Row : LayoutItem
    {
        private int _height;

        public Row()
        {
        }

        [XmlAttribute("Height")]
        public int Height
        {
            get { return _height; }
            set
            {
                // Returning early on an unchanged value means the change event fires only for real
                // changes, and each event carries both the old and the new height.
                if (_height == value)
                {
                    return;
                }

                int oldValue = _height;
                _height = value;
                this.OnPropertyChanged(LayoutProperty.Height, oldValue, this.Height);
            }
        }

        /// <summary>
        /// Height is copied onto the new Row before the base Clone completes the copy.
        /// </summary>
        public override LayoutItem Clone()
        {
            var row = new Row
                          {
                              Height = this.Height
                          };

            return this.Clone(row, true);
        }
    }

    [XmlRoot("RowLayout")]
    public sealed class RowLayout : Layout<Row>
    {
        public RowLayout()
        {
        }

        /// <summary>
        /// The argument is ignored; a new RowLayout is always the target, so the clone keeps its
        /// concrete type.
        /// </summary>
        public override ILayout Clone(ILayout layout)
        {
            return base.Clone(new RowLayout());
        }
    }
}

/*
 * Carries an item and its index in the list for the add, insert and remove events of ItemsList.
 */
using System;

namespace Branorex.Patterns
{
    public class ItemPositionEventArgs<T> : EventArgs, IItemPositionEventArgs<T>
    {
        public ItemPositionEventArgs(T item, int position)
        {
            this.Item = item;
            this.Position = position;
        }

        public T Item { get; private set; }

        public int Position { get; private set; }
    }
}

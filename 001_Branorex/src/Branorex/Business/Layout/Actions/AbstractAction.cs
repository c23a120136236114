/*
 * Base for layout actions. The public entry points turn either a layout or an item into one
 * abstract Run(layout, item), which subclasses implement. Static helpers walk nested layouts
 * depth-first. The enabled flag is fixed at construction.
 */
using System;

namespace Branorex.Business.Layout.Actions
{
    public abstract class AbstractAction
    {
        /// <summary>
        /// The constructor argument always replaces this initial value.
        /// </summary>
        protected bool IsEnabled = true;

        protected bool Enable
        {
            get { return this.IsEnabled; }
        }

        protected AbstractAction(bool enable)
        {
            this.IsEnabled = enable;
        }

        protected abstract void Run(ILayout layout, LayoutItem layoutItem);

        /// <summary>
        /// Starts from a whole layout with no owning item, so implementations receive a null
        /// layoutItem.
        /// </summary>
        public void Run(ILayout layout) // not LayoutItem
        {
            this.Run(layout, null);
        }

        public void Run(LayoutItem layoutItem)
        {
            if (layoutItem == null)
            {
                // A null item throws only when this setting is on; otherwise the call does
                // nothing.
                if (Settings.NullReferenceSupport)
                {
                    throw new NullReferenceException("layoutItem is null in Run(layoutItem) method in AbstractAction");
                }

                return;
            }

            this.Run(layoutItem.Layout, layoutItem);
        }

        /// <summary>
        /// An item with a non-null Layout is descended into and never passed to callback. Only
        /// items without a nested layout reach callback, in depth-first order.
        /// </summary>
        protected static void ForEachLeaf(ILayout layout, Action<LayoutItem> callback)
        {
            if (layout == null)
            {
                return;
            }

            foreach (LayoutItem layoutItem in layout)
            {
                if (layoutItem.Layout != null)
                {
                    AbstractAction.ForEachLeaf(layoutItem.Layout, callback);
                }
                else
                {
                    callback(layoutItem);
                }
            }
        }

        protected static void ForEachBranch(ILayout layout, Action<LayoutItem> callback)
        {
            if (layout == null)
            {
                return;
            }

            foreach (LayoutItem layoutItem in layout)
            {
                if (layoutItem.Layout != null)
                {
                    // Pre-order: each branch is reported before its children, and leaves are never
                    // reported.
                    callback(layoutItem);
                    AbstractAction.ForEachBranch(layoutItem.Layout, callback);
                }
            }
        }

        protected static void Run(ILayout layout, Action<LayoutItem> callback)
        {
            ForEachLeaf(layout, callback);
        }
    }
}

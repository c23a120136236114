using System;
using System.Xml.Serialization;
using Branorex.Business.Content.Attributes;
using Branorex.Patterns;
using Branorex.Business.Content.Syncronization.Synchronizers;

namespace Branorex.Business.Content
{
    /// <summary>
    /// Maps to the treeItem element; children are written under a pages element with each child as
    /// a page element.
    /// </summary>
    [XmlRoot("treeItem")]
    public abstract class TreeItem: SiteItem
    {
        private SiteItemsCollection<TreeItem> _children;

        /// <summary>
        /// Defines a method to process given site item 
        /// </summary>
        /// <param Name="item"><see cref="Page"/></param>
        public delegate void WalkSiteItemsDelegate(SiteItem item);

        protected TreeItem()
        {
            // The handlers below keep each child's Parent in step with the collection, so children
            // must be added through this collection.
            _children = new SiteItemsCollection<TreeItem>();

            Children.AddItem += ChildrenAddItem;
            // Inserting is handled like adding: the item gets this node as its parent.
            Children.InsertItem += ChildrenAddItem;
            Children.RemoveItem += ChildrenRemoveItem;
        }

        protected override void Dispose(bool disposing)
        {
            // With disposing set, the handlers are detached before the children collection is
            // disposed, so disposal triggers no parent updates.
            base.Dispose(disposing);

            if (disposing)
            {
                Children.AddItem -= ChildrenAddItem;
                Children.InsertItem -= ChildrenAddItem;
                Children.RemoveItem -= ChildrenRemoveItem;

                Children.Dispose();
            }
        }
        
        /// <summary>
        /// Handles the AddItem event of the Children collection
        /// </summary>
        private void ChildrenAddItem(object sender, IItemEventArgs<SiteItem> e)
        {
            // Only tree items can be children; anything else makes the add fail with
            // ArgumentException.
            if (e.Item as TreeItem == null)
            {
                throw new ArgumentException();
            }
            (e.Item as TreeItem).Parent = this;
        }

        /// <summary>
        /// Handles the RemoveItem event of the Children collection
        /// </summary>
        private void ChildrenRemoveItem(object sender, IItemEventArgs<SiteItem> e)
        {
            // Removal requires a Page, unlike adding, which accepts any tree item; other tree
            // items make the removal throw.
            if (e.Item as Page == null)
            {
                throw new ArgumentException();
            }
            (e.Item as Page).Parent = null;
        }

        #region Properties

        /// <summary>
        /// Gets the parent.
        /// </summary>
        [XmlIgnore]
        public TreeItem Parent { get; internal set; }

        /// <summary>
        /// Gets the children.
        /// </summary>
        /// <value>
        /// A <see cref="SiteItemsCollection{T}"/> of <see cref="Page"/>s.
        /// </value>
        [Synchronizer(typeof(CollectionSync))]
        [XmlArray("pages")]
        [XmlArrayItem("page", typeof(Page))]
        public SiteItemsCollection<TreeItem> Children
        {
            get { return _children; }
        }

        #endregion

        /// <summary>
        /// Gets the path.
        /// </summary>
        /// <returns>The path of the item.</returns>
        public string GetPath()
        {
            // Recurses up to the root, so the root gets "/" + its name and a child "/root/child";
            // a parent cycle would recurse without end.
            string parentPath = Parent != null ? Parent.GetPath() : string.Empty;
            return parentPath + '/' + Name;
        }

        /// <summary>
        /// Walks the specified process site item.
        /// </summary>
        /// <param Name="processSiteItem">The process site item.</param>
        public void Walk(WalkSiteItemsDelegate processSiteItem)
        {
            // Pre-order: the item is processed before its children, in collection order, through
            // the whole subtree.
            processSiteItem(this);

            foreach (TreeItem t in Children)
            {
                t.Walk(processSiteItem);
            }
        }
    }
}

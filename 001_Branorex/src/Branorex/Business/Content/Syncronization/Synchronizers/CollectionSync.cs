using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Xml;
using System.Xml.Serialization;
using Branorex.Business.Content.Attributes;
using Branorex.Business.Content.Syncronization.Actions.Local;

namespace Branorex.Business.Content.Syncronization.Synchronizers
{
    /// <summary>
    /// Synchronizes a collection of site items (pages, posts, collages, sidebars, the child pages
    /// of a page, the blocks of a sidebar): each item through the synchronizer its type names,
    /// then adds to the local site the items only the server has.
    /// </summary>
    internal sealed class CollectionSync : SynchronizerBase
    {
        private readonly object owner;
        private readonly PropertyInfo property;
        private readonly PathNavigator ownerPath;

        public CollectionSync(ContentSyncController contentSyncController, object owner, PropertyInfo property, PathNavigator ownerPath)
            : base(contentSyncController)
        {
            this.owner = owner;
            this.property = property;
            this.ownerPath = ownerPath;
        }

        public override bool Synchronize()
        {
            ISiteItemsCollection items = (ISiteItemsCollection)this.property.GetValue(this.owner, null);
            foreach (SiteItem item in items.Cast<SiteItem>().ToList())
            {
                Synchronizer synchronizer = (Synchronizer)Attribute.GetCustomAttribute(item.GetType(), typeof(Synchronizer));
                if (synchronizer != null)
                {
                    SynchronizerBase itemSync = (SynchronizerBase)Activator.CreateInstance(synchronizer.SynchronizerType, this.ContentSyncController, item, this.ownerPath);
                    itemSync.UseServerSynchronize = this.UseServerSynchronize;
                    itemSync.Synchronize();
                }
                else
                {
                    this.SynchronizeHolder(item);
                }
            }

            this.AddServerItems();
            return true;
        }

        public override bool SynchronizeBatch()
        {
            return this.Synchronize();
        }

        protected override bool Prepare()
        {
            return true;
        }

        /// <summary>
        /// An item with no content of its own (a sidebar) is found on the server by its name, and
        /// created there when missing; then the collections it holds are synchronized.
        /// </summary>
        private void SynchronizeHolder(SiteItem item)
        {
            PathNavigator path = PathNavigator.CombinePath(this.ownerPath, item);
            if (this.ContentSyncController.ServerXml.SelectSingleNode(Helpers.GetParentPath(path)) == null)
            {
                this.ContentSyncController.ActionsController.ServerActions.Add(
                    new Actions.Server.Add { Path = this.ownerPath, Name = item.Name, ItemType = path.ItemType });
            }

            foreach (PropertyInfo p in Helpers.GetProperties(item.GetType()))
            {
                if (typeof(ISiteItemsCollection).IsAssignableFrom(p.PropertyType))
                {
                    new CollectionSync(this.ContentSyncController, item, p, path).Synchronize();
                }
            }
        }

        /// <summary>
        /// The server's items of this collection that the local site lacks (by id and by name) are
        /// read from the server's XML and added.
        /// </summary>
        private void AddServerItems()
        {
            XmlArrayAttribute array = (XmlArrayAttribute)Attribute.GetCustomAttribute(this.property, typeof(XmlArrayAttribute));
            Dictionary<string, Type> types = Attribute.GetCustomAttributes(this.property, typeof(XmlArrayItemAttribute))
                .Cast<XmlArrayItemAttribute>().ToDictionary(a => a.ElementName, a => a.Type);
            if (array == null || types.Count == 0)
            {
                return;
            }

            string ownerXPath = this.ownerPath == null ? "/site" : Helpers.GetParentPath(this.ownerPath);
            foreach (XmlNode node in this.ContentSyncController.ServerXml.SelectNodes(ownerXPath + "/" + array.ElementName + "/*"))
            {
                Type type;
                if (!types.TryGetValue(node.Name, out type))
                {
                    continue;
                }

                XmlNode id = node.SelectSingleNode("content/id");
                XmlNode name = node.SelectSingleNode("name");
                string itemName = name != null ? name.InnerText : string.Empty;
                PathNavigator byName = new PathNavigator(node.Name)
                {
                    Path = this.ownerPath == null ? itemName : this.ownerPath.Path.TrimEnd(Helpers.Separator) + Helpers.Separator + itemName + (node.Name == "page" ? "" : "/")
                };
                PathNavigator path = id != null && id.InnerText.Length != 0 ? new PathNavigator(node.Name) { Id = id.InnerText } : byName;
                // A local item that takes the server item's id (a menu adopted by MenuWidgetSync)
                // is that item already.
                if (PathNavigator.Find(path, this.ContentSyncController.Site) != null || PathNavigator.Find(byName, this.ContentSyncController.Site) != null
                    || path.HasId && this.ContentSyncController.ActionsController.LocalActions.OfType<SetId>().Any(action => action.NewId == path.Id))
                {
                    continue;
                }

                this.ContentSyncController.ActionsController.LocalActions.Add(new Add
                {
                    Path = path,
                    ParentPath = this.ownerPath,
                    Item = (SiteItem)Helpers.CreateObject(type, node.OuterXml)
                });
            }
        }
    }
}

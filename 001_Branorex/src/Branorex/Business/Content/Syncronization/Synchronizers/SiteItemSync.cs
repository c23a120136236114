using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Xml;
using Branorex.Business.Content.Attributes;

using Branorex.Business.Content.Syncronization.Actions;
using Branorex.Business.Content.Syncronization.Actions.Server;

namespace Branorex.Business.Content.Syncronization.Synchronizers
{
    internal abstract class SiteItemSync : SynchronizerBase
    {
        protected SiteItemSync(ContentSyncController contentSyncController) : base(contentSyncController)
        {
        }

        protected abstract SiteItem SiteItem { get; }
        /// <summary>
        /// Collects the names of queued server Add actions whose ItemType matches exactly. The list
        /// is empty when none match.
        /// </summary>
        protected List<string> GetAddedNames(string itemType)
        {
            List<string> list = new List<string>();
            foreach (ServerBase actions in this.contentSyncController_0.ActionsController.ServerActions)
            {
                if (actions is Add)
                {
                    Add add = (Add)actions;
                    if (add.ItemType == itemType)
                    {
                        list.Add(add.Name);
                    }
                }
            }
            return list;
        }

        protected string GetUniqueName(PathNavigator path, string name, bool appendNumber = false, List<string> extraNames = null)
        {
            List<string> usedNames = GetUsedNames(path);
            // Extra names, such as pending additions from GetAddedNames, count as used too. A null
            // list is skipped.
            if (extraNames != null)
            {
                foreach (string extraName in extraNames)
                {
                    if (!(usedNames.Contains(extraName)))
                    {
                        usedNames.Add(extraName);
                    }
                }
            }
            if (string.IsNullOrEmpty(name))
            {
                // A null or empty name falls back to the site item's own name, so a name is always
                // checked.
                name = this.SiteItem.Name;
            }
            {
                string candidate = name;
                if (!(usedNames.Contains(candidate)))
                {
                    return candidate;
                }
                int suffix = 2;
                string baseName = Helpers.StripNumberSuffix(candidate);
                // Without appendNumber the bare base is tried first, and numbering starts only if
                // it is taken. With appendNumber the first candidate is already "-2". If the base
                // is "Home" and "Home-2" is also used, both modes end at "Home-3".
                candidate = (appendNumber) ? (baseName + "-" + (suffix++).ToString(CultureInfo.InvariantCulture)) : baseName;
                while (usedNames.Contains(candidate))
                {
                    candidate = baseName + "-" + (suffix++).ToString(CultureInfo.InvariantCulture);
                }
                return candidate;
            }
        }

        protected abstract List<string> GetUsedNames(PathNavigator path);

        /// <summary>
        /// The path of the item being synchronized; without an id until the server has the item.
        /// </summary>
        public PathNavigator ItemPath { get; set; }

        /// <summary>
        /// Merges the item's content (through the synchronizer its content property names), then
        /// the collections the item holds, such as the child pages of a page.
        /// </summary>
        protected bool SynchronizeItem(SiteItem item, PathNavigator path)
        {
            XmlNode node = path.HasId ? this.ContentSyncController.ServerXml.SelectSingleNode(Helpers.GetParentPath(path)) : null;
            XmlNode content = node != null ? node.SelectSingleNode("content") : null;
            foreach (PropertyInfo property in Helpers.GetProperties(item.GetType()))
            {
                Synchronizer synchronizer = (Synchronizer)Attribute.GetCustomAttribute(property, typeof(Synchronizer));
                if (synchronizer == null)
                {
                    continue;
                }

                if (synchronizer.SynchronizerType == typeof(CollectionSync))
                {
                    new CollectionSync(this.ContentSyncController, item, property, path).Synchronize();
                    continue;
                }

                object local = property.GetValue(item, null);
                SyncItemParams syncItemParams = new SyncItemParams
                {
                    SiteItem = item,
                    ItemPath = path,
                    LocalInfo = local,
                    // An item new to the server has no snapshot: its whole content is sent.
                    OldServerInfo = path.HasId ? Helpers.GetPropertyValue(item, "ServerInfo") : null,
                    ServerInfo = content != null ? Helpers.CreateObject(local.GetType(), content.OuterXml) : null
                };
                ((SynchronizerBase)Activator.CreateInstance(synchronizer.SynchronizerType, this.ContentSyncController, syncItemParams)).Synchronize();
            }

            return true;
        }

        /// <summary>
        /// Queues the server action that adds the item under its owner, with a name no item of the
        /// owner on the server has, and gives the path the item will have there.
        /// </summary>
        protected PathNavigator CreateOnServer(SiteItem item, PathNavigator owner)
        {
            string itemType = PathNavigator.GetItemType(item);
            string name = this.GetUniqueName(owner, item.Name, false, this.GetAddedNames(itemType));
            this.contentSyncController_0.ActionsController.ServerActions.Add(new Add { Path = owner, Name = name, ItemType = itemType });

            PathNavigator path = PathNavigator.CombinePath(owner, item);
            if (name != item.Name)
            {
                // The local item takes the name the server gives it.
                this.contentSyncController_0.ActionsController.LocalActions.Add(new Actions.Local.Rename { Path = new PathNavigator(path), NewName = name, Priority = Actions.Local.ActionPriority.Highest });
                path.Path = path.Path.Substring(0, path.Path.LastIndexOf(item.Name, StringComparison.Ordinal)) + name + (path.Path.EndsWith("/") ? "/" : "");
            }

            return path;
        }

        /// <summary>
        /// The names the items of the owner have on the server.
        /// </summary>
        protected List<string> GetServerNames(PathNavigator owner, string itemType)
        {
            string ownerXPath = owner == null || string.IsNullOrEmpty(owner.Path) && !owner.HasId ? "/site" : Helpers.GetParentPath(owner);
            return this.ContentSyncController.ServerXml.SelectNodes(ownerXPath + "/*/" + itemType + "/name")
                .Cast<XmlNode>().Select(node => node.InnerText).ToList();
        }
    }
}

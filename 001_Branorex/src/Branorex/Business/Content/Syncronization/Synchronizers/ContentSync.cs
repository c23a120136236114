using System;
using System.Linq;
using System.Reflection;
using System.Xml.Serialization;
using Branorex.Business.Content.Attributes.Synchronization;
using Branorex.Business.Content.Syncronization.Actions;
using Branorex.Business.Content.Syncronization.Actions.Local;
using Branorex.Business.Content.Syncronization.Actions.Server;

namespace Branorex.Business.Content.Syncronization.Synchronizers
{
    /// <summary>
    /// Merges the content of one item: each property with a merge rule is compared on the local
    /// content, the snapshot of the last synchronization and the server's content; the winner
    /// gives a local action (server wins), a server action (local wins) or a question to the user.
    /// </summary>
    internal class ContentSync : SynchronizerBase
    {
        protected readonly SyncItemParams syncItemParams;

        public ContentSync(ContentSyncController contentSyncController, SyncItemParams syncItemParams)
            : base(contentSyncController)
        {
            this.syncItemParams = syncItemParams;
        }

        public override bool Synchronize()
        {
            return this.PrimarySynchronization();
        }

        public override bool SynchronizeBatch()
        {
            return this.Prepare() && this.QueueActions(true);
        }

        /// <summary>
        /// An item the server no longer has is left alone, unless its content may be created on
        /// the server (a new item, or the footer).
        /// </summary>
        protected override bool Prepare()
        {
            return this.syncItemParams.LocalInfo != null &&
                   (this.syncItemParams.ServerInfo != null || this.CanCreateOnServer());
        }

        protected override bool CanCreateOnServer()
        {
            return this.syncItemParams.ItemPath == null || !this.syncItemParams.ItemPath.HasId;
        }

        protected override bool ValidateFooterPath()
        {
            PathNavigator path = this.syncItemParams.ItemPath;
            return path != null && path.HasId && !string.IsNullOrEmpty(path.Path);
        }

        public bool PrimarySynchronization()
        {
            return this.Prepare() && this.QueueActions(false);
        }

        private bool QueueActions(bool batch)
        {
            Type type = this.syncItemParams.LocalInfo.GetType();
            foreach (PropertyInfo propertyInfo in Helpers.GetProperties(type))
            {
                AbstractCompareAttribute attr = Helpers.GetAbstractAttribute(type, propertyInfo.Name);
                // The rules skipped in batch runs (name, parent) compare the site item itself, so
                // the site's own content parts (footer), which have none, skip them too.
                if (attr != null && !((batch || this.syncItemParams.SiteItem == null) && attr.SkipForBatch))
                {
                    this.QueuePropertyAction(propertyInfo, attr);
                }
            }

            return true;
        }

        private void QueuePropertyAction(PropertyInfo propertyInfo, AbstractCompareAttribute attr)
        {
            ActionsController actions = this.ContentSyncController.ActionsController;
            bool nullable = Nullable.GetUnderlyingType(propertyInfo.PropertyType) != null;
            switch (attr.Compare(this.syncItemParams, propertyInfo))
            {
                case ConflictResult.Local:
                    {
                        ServerBase serverItem = CreateServer(this.syncItemParams, propertyInfo, attr.ServerActionType, attr.SkipNullValues && !nullable);
                        // A local rename queued for the item (the unique name the server gives a new
                        // item, or the name of the server's menu a local one takes) is its name on both sides.
                        Actions.Local.Rename queued = serverItem is Actions.Server.Rename ? actions.LocalActions.OfType<Actions.Local.Rename>().FirstOrDefault(local => PathNavigator.Find(local.Path, this.ContentSyncController.Site) == this.syncItemParams.SiteItem) : null;
                        if (queued != null)
                        {
                            ((Actions.Server.Rename)serverItem).NewName = queued.NewName;
                        }
                        if (serverItem != null)
                        {
                            actions.ServerActions.Add(serverItem);
                        }
                    }

                    break;
                case ConflictResult.Server:
                    actions.LocalActions.Add(CreateLocal(this.syncItemParams, propertyInfo, attr.LocalActionType));
                    break;
                case ConflictResult.AskUser:
                    this.ContentSyncController.Requests.Add(new RequesItem
                    {
                        LocalAction = CreateLocal(this.syncItemParams, propertyInfo, attr.LocalActionType),
                        ServerAction = CreateServer(this.syncItemParams, propertyInfo, attr.ServerActionType, attr.SkipNullValues && !nullable),
                        Caption = this.syncItemParams.SiteItem != null ? this.syncItemParams.SiteItem.Caption : this.syncItemParams.ItemPath.ItemType,
                        Text = propertyInfo.Name,
                        Result = ConflictResult.AskUser
                    });
                    break;
            }
        }

        /// <summary>
        /// The name the server gives the property: the rule's server name, else the property's
        /// XML element name, else the property name starting in lower case.
        /// </summary>
        private static string GetServerName(PropertyInfo propertyInfo)
        {
            AbstractCompareAttribute attr = (AbstractCompareAttribute)Attribute.GetCustomAttribute(propertyInfo, typeof(AbstractCompareAttribute), true);
            if (attr != null && !string.IsNullOrEmpty(attr.ServerPropertyName))
            {
                return attr.ServerPropertyName;
            }

            foreach (XmlElementAttribute element in Attribute.GetCustomAttributes(propertyInfo, typeof(XmlElementAttribute)))
            {
                if (!string.IsNullOrEmpty(element.ElementName))
                {
                    return element.ElementName;
                }
            }

            return char.ToLowerInvariant(propertyInfo.Name[0]) + propertyInfo.Name.Substring(1);
        }

        /// <summary>
        /// The server action that sends the local value of the property; null when the rule sends
        /// nothing, or the value is null and nulls are skipped.
        /// </summary>
        public static ServerBase CreateServer(SyncItemParams syncItemParams, PropertyInfo propertyInfo, Type serverActionType, bool skipNulls)
        {
            if (serverActionType == null)
            {
                return null;
            }

            if (serverActionType == typeof(Actions.Server.Rename))
            {
                return new Actions.Server.Rename { Path = syncItemParams.ItemPath, NewName = syncItemParams.SiteItem.Name };
            }

            if (serverActionType == typeof(Actions.Server.Move))
            {
                TreeItem parent = ((TreeItem)syncItemParams.SiteItem).Parent;
                int? position = syncItemParams.SiteItem.GetContent().Position;
                return new Actions.Server.Move
                {
                    Path = syncItemParams.ItemPath,
                    DestinationPath = PathNavigator.FromSiteItem(parent),
                    Position = position.HasValue ? position.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) : null
                };
            }

            object value = syncItemParams.LocalInfo != null ? propertyInfo.GetValue(syncItemParams.LocalInfo, null) : null;
            if (value == null && skipNulls)
            {
                return null;
            }

            return (ServerBase)Activator.CreateInstance(serverActionType, syncItemParams.ItemPath, GetServerName(propertyInfo), value);
        }

        /// <summary>
        /// The local action that puts the server's value of the property on the local site.
        /// </summary>
        public static LocalBase CreateLocal(SyncItemParams syncItemParams, PropertyInfo propertyInfo, Type localActionType)
        {
            object value = syncItemParams.ServerInfo != null ? propertyInfo.GetValue(syncItemParams.ServerInfo, null) : null;

            if (localActionType == typeof(Actions.Local.Rename))
            {
                return new Actions.Local.Rename { Path = syncItemParams.ItemPath, NewName = (string)value };
            }

            if (localActionType == typeof(Actions.Local.SetLayout))
            {
                return new Actions.Local.SetLayout { Path = syncItemParams.ItemPath };
            }

            if (localActionType == typeof(Actions.Local.Move))
            {
                // A parent id "0" or none is the site's top level, which the default destination
                // stands for.
                Actions.Local.Move move = new Actions.Local.Move { Path = syncItemParams.ItemPath };
                if (value != null && (string)value != "0")
                {
                    move.DestinationPath = new PathNavigator(syncItemParams.ItemPath.ItemType) { Id = (string)value };
                }

                object position = Helpers.GetPropertyValue(syncItemParams.ServerInfo, "Position");
                move.Position = position != null ? position.ToString() : null;
                return move;
            }

            LocalBase local = (LocalBase)Activator.CreateInstance(localActionType, syncItemParams.ItemPath, propertyInfo.Name, value);
            if (local is ILoadContent && value != null && !(value is string))
            {
                // Content read with the server's XML (the cells of a page's HTML) is at hand;
                // text the XML leaves out is loaded later by the controller.
                ((SettingBase)local).Value = value;
            }

            return local;
        }
    }
}

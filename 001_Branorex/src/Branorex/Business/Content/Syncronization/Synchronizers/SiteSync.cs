/*
 * Walks the site's properties and acts on each one that carries a synchronizer: a collection is
 * handed to CollectionSync at the top level, and any other value is walked as the site's own
 * content. In that content, each non-null part whose type names a synchronizer is paired with its
 * element under /site/content in the server XML and with the same property of Site.ServerInfo as
 * its last-sync snapshot. It is then run through SynchronizeFooter. The synchronize mode is copied
 * to every synchronizer created, and Synchronize returns true without checking their results.
 */
using System;
using System.Reflection;
using System.Xml;
using System.Xml.Serialization;
using Branorex.Business.Content.Attributes;

namespace Branorex.Business.Content.Syncronization.Synchronizers
{
    /// <summary>
    /// Synchronizes the whole site: each collection the site marks with a synchronizer, then the
    /// parts of the site's own content that name one (defaults, footer), each against its
    /// snapshot in Site.ServerInfo and its element under "/site/content" on the server.
    /// </summary>
    internal sealed class SiteSync : SynchronizerBase
    {
        public SiteSync(ContentSyncController contentSyncController)
            : base(contentSyncController)
        {
        }

        public override bool Synchronize()
        {
            Site site = this.ContentSyncController.Site;
            foreach (PropertyInfo property in Helpers.GetProperties(typeof(Site)))
            {
                Synchronizer synchronizer = (Synchronizer)Attribute.GetCustomAttribute(property, typeof(Synchronizer));
                if (synchronizer == null)
                {
                    continue;
                }

                if (synchronizer.SynchronizerType == typeof(CollectionSync))
                {
                    // A null owner path makes CollectionSync read this collection's server items
                    // under /site.
                    new CollectionSync(this.ContentSyncController, site, property, null) { UseServerSynchronize = this.UseServerSynchronize }.Synchronize();
                }
                else
                {
                    // Whatever synchronizer type a non-collection property names, its value is
                    // walked as content, with the site's snapshot object.
                    this.SynchronizeContent(property.GetValue(site, null), site.ServerInfo);
                }
            }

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

        private void SynchronizeContent(object content, object snapshot)
        {
            foreach (PropertyInfo property in Helpers.GetProperties(content.GetType()))
            {
                Synchronizer synchronizer = (Synchronizer)Attribute.GetCustomAttribute(property.PropertyType, typeof(Synchronizer));
                object local = property.GetValue(content, null);
                if (synchronizer == null || local == null)
                {
                    continue;
                }

                XmlElementAttribute element = (XmlElementAttribute)Attribute.GetCustomAttribute(property, typeof(XmlElementAttribute));
                // For example, a property Foo with no element name is looked up at
                // /site/content/Foo.
                string name = element != null && !string.IsNullOrEmpty(element.ElementName) ? element.ElementName : property.Name;
                XmlNode node = this.ContentSyncController.ServerXml.SelectSingleNode("/site/content/" + name);
                // SiteItem is left null, so ContentSync also skips the rules marked SkipForBatch
                // for these parts.
                SyncItemParams syncItemParams = new SyncItemParams
                {
                    ItemPath = new PathNavigator(name) { Path = name },
                    LocalInfo = local,
                    // A part the server has never had has no snapshot yet.
                    OldServerInfo = snapshot != null && node != null ? property.GetValue(snapshot, null) : null,
                    ServerInfo = node != null ? Helpers.CreateObject(local.GetType(), node.OuterXml) : null
                };
                // The named type must have a constructor taking the controller and the
                // SyncItemParams, as ContentSync does.
                SynchronizerBase sync = (SynchronizerBase)Activator.CreateInstance(synchronizer.SynchronizerType, this.ContentSyncController, syncItemParams);
                sync.UseServerSynchronize = this.UseServerSynchronize;
                sync.SynchronizeFooter();
            }
        }
    }
}

using System.Xml;

namespace Branorex.Business.Content.Syncronization.Synchronizers
{
    /// <summary>
    /// Synchronizes a collage as any item of its owner (see BlockSync); a collage has no content
    /// object, so the rules on the collage item itself are merged.
    /// </summary>
    internal sealed class CollageSync : BlockSync
    {
        public CollageSync(ContentSyncController contentSyncController, SiteItem collage, PathNavigator owner)
            : base(contentSyncController, collage, owner)
        {
        }

        protected override bool SynchronizeMenuWidget()
        {
            if (!base.SynchronizeMenuWidget())
            {
                return false;
            }

            XmlNode node = this.ContentSyncController.ServerXml.SelectSingleNode(Helpers.GetParentPath(this.ItemPath));
            SyncItemParams syncItemParams = new SyncItemParams
            {
                SiteItem = this.SiteItem,
                ItemPath = this.ItemPath,
                LocalInfo = this.SiteItem,
                ServerInfo = node != null ? Helpers.CreateObject(typeof(CollageItem), node.OuterXml) : null
            };
            return new ContentSync(this.ContentSyncController, syncItemParams).Synchronize();
        }
    }
}

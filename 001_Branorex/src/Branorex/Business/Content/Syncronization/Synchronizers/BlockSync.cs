using System.Collections.Generic;

namespace Branorex.Business.Content.Syncronization.Synchronizers
{
    /// <summary>
    /// Synchronizes one item held by an owner (a block in its sidebar, a page under its parent,
    /// a post or collage of the site): an item without a server id is created on the server, an
    /// item whose id the server no longer has is removed, and the content of the others is merged.
    /// </summary>
    internal class BlockSync : SiteItemSync
    {
        private readonly SiteItem block;
        private readonly PathNavigator owner;

        public BlockSync(ContentSyncController contentSyncController, SiteItem block, PathNavigator owner)
            : base(contentSyncController)
        {
            this.block = block;
            this.owner = owner;
        }

        protected override SiteItem SiteItem
        {
            get { return this.block; }
        }

        public override bool Synchronize()
        {
            this.ItemPath = PathNavigator.CombinePath(this.owner, this.block);
            return this.UseServerSynchronize == SynchronizeMode.SynchronizeServer
                       ? this.SynchronizeFromServer()
                       : this.SynchronizeMenuWidget();
        }

        public override bool SynchronizeBatch()
        {
            return this.Synchronize();
        }

        protected override bool Prepare()
        {
            return this.ContentSyncController.ServerXml != null;
        }

        protected override bool SynchronizeMenuWidget()
        {
            if (!this.ItemPath.HasId)
            {
                // An item without content of its own (a collage) has no id: the server holds it
                // by its name once created.
                if (this.block.GetContent() != null || this.ContentSyncController.ServerXml.SelectSingleNode(Helpers.GetParentPath(this.ItemPath)) == null)
                {
                    this.ItemPath = this.BlockCreate();
                }
            }
            else if (this.ContentSyncController.ServerXml.SelectSingleNode(Helpers.GetParentPath(this.ItemPath)) == null)
            {
                // Known to the server at the last synchronization and gone from it since.
                this.ContentSyncController.ActionsController.LocalActions.Add(new Actions.Local.Remove { Path = this.ItemPath });
                return true;
            }

            return this.BlockSynchronization(this.block, this.ItemPath);
        }

        public PathNavigator BlockCreate()
        {
            return this.BlockCreate(this.block, this.ItemPath, this.owner);
        }

        public PathNavigator BlockCreate(SiteItem siteItem, PathNavigator itemPath, PathNavigator ownerPath)
        {
            return this.CreateOnServer(siteItem, ownerPath);
        }

        public bool BlockSynchronization(SiteItem siteItem, PathNavigator path)
        {
            return this.SynchronizeItem(siteItem, path);
        }

        protected override List<string> GetUsedNames(PathNavigator path)
        {
            return this.GetServerNames(path, PathNavigator.GetItemType(this.block));
        }
    }
}

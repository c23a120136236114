namespace Branorex.Business.Content.Syncronization.Synchronizers
{
    /// <summary>
    /// Synchronizes a page as any item of its owner (see BlockSync).
    /// </summary>
    internal sealed class PageSync : BlockSync
    {
        public PageSync(ContentSyncController contentSyncController, SiteItem page, PathNavigator owner)
            : base(contentSyncController, page, owner)
        {
        }
    }
}

namespace Branorex.Business.Content.Syncronization.Synchronizers
{
    /// <summary>
    /// Synchronizes a post as any item of its owner (see BlockSync).
    /// </summary>
    internal sealed class PostSync : BlockSync
    {
        public PostSync(ContentSyncController contentSyncController, SiteItem post, PathNavigator owner)
            : base(contentSyncController, post, owner)
        {
        }
    }
}

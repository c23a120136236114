/*
 * Carries what one synchronizer run needs: the site item, its path, and three views of one
 * property's content (local, last known on the server, and current on the server). All values are
 * settable and unchecked.
 */
using Branorex.Business.Content.Syncronization.Actions.Items.Visual;
using Branorex.Business.Content.Syncronization.Synchronizers;

namespace Branorex.Business.Content.Syncronization
{
    public sealed class SyncItemParams
    {
        private PathNavigator itemPath;
        private object localInfo;
        /// <summary>
        /// Left null by the item merge when the path has no server id yet.
        /// </summary>
        private object oldServerInfo;
        /// <summary>
        /// Null when the server XML holds no content node for the item.
        /// </summary>
        private object serverInfo;
        private SiteItem siteItem;

        public PathNavigator ItemPath
        {
            get { return this.itemPath; }
            set { this.itemPath = value; }
        }
        public object LocalInfo
        {
            get { return this.localInfo; }
            set { this.localInfo = value; }
        }
        public object OldServerInfo
        {
            get { return this.oldServerInfo; }
            set { this.oldServerInfo = value; }
        }
        public object ServerInfo
        {
            get { return this.serverInfo; }
            set { this.serverInfo = value; }
        }
        public SiteItem SiteItem
        {
            get { return this.siteItem; }
            set { this.siteItem = value; }
        }
    }
}

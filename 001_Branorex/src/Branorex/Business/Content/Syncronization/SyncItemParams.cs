using Branorex.Business.Content.Syncronization.Actions.Items.Visual;
using Branorex.Business.Content.Syncronization.Synchronizers;

namespace Branorex.Business.Content.Syncronization
{
    /// <summary>
    /// Plain holder with no checks. Every property stays null until set.
    /// </summary>
    public sealed class SyncItemParams
    {
        private PathNavigator pathNavigator_0;
        private object object_0;
        private object object_1;
        private object object_2;
        private SiteItem siteItem_0;

        public PathNavigator ItemPath
        {
            get { return this.pathNavigator_0; }
            set { this.pathNavigator_0 = value; }
        }
        /// <summary>
        /// The info properties are typed as object, so callers must cast to whatever type they
        /// stored.
        /// </summary>
        public object LocalInfo
        {
            get { return this.object_0; }
            set { this.object_0 = value; }
        }
        public object OldServerInfo
        {
            get { return this.object_1; }
            set { this.object_1 = value; }
        }
        public object ServerInfo
        {
            get { return this.object_2; }
            set { this.object_2 = value; }
        }
        public SiteItem SiteItem
        {
            get { return this.siteItem_0; }
            set { this.siteItem_0 = value; }
        }
    }
}

namespace Branorex.Business.Content.Syncronization.Synchronizers
{
    /// <summary>
    /// One part of the site in a synchronization: it compares the part with the server's XML and
    /// queues local and server actions on the controller's ActionsController.
    /// </summary>
    internal abstract class SynchronizerBase
    {
        protected readonly ContentSyncController contentSyncController_0;

        protected SynchronizerBase(ContentSyncController contentSyncController)
        {
            this.contentSyncController_0 = contentSyncController;
        }

        public ContentSyncController ContentSyncController
        {
            get { return this.contentSyncController_0; }
        }

        public SynchronizeMode UseServerSynchronize { get; set; }

        public abstract bool Synchronize();

        /// <summary>
        /// Like Synchronize, but leaves out the rules marked SkipForBatch.
        /// </summary>
        public abstract bool SynchronizeBatch();

        protected abstract bool Prepare();

        /// <summary>
        /// Synchronizes a part of the site's own content; the footer reads its server copy first.
        /// </summary>
        public virtual bool SynchronizeFooter()
        {
            return this.Synchronize();
        }

        protected virtual bool CanCreateOnServer()
        {
            return false;
        }

        protected virtual bool ValidateFooterPath()
        {
            return true;
        }

        protected virtual bool SynchronizeFromServer()
        {
            return true;
        }

        protected virtual bool SynchronizeMenuWidget()
        {
            return true;
        }
    }
}

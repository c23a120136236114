/*
 * Turns per-property comparison attributes into queued sync actions for one item.
 * InternalSynchronize walks the properties of the local object's runtime type, or of the server
 * object's type when there is no local one. Each property whose comparison attribute is not marked
 * SkipForBatch goes to QueuePropertyAction, which appends a server or local action to the
 * controller's shared lists. Synchronize, SynchronizeBatch and Prepare all run this same pass and
 * return true.
 */
using System.Reflection;
using Branorex.Business.Content.Attributes.Synchronization;
using Branorex.Business.Content.Syncronization.Actions.Local;

namespace Branorex.Business.Content.Syncronization.Synchronizers
{
    internal sealed class DefaultsSync : SynchronizerBase
    {
        private readonly SyncItemParams syncItemParams;

        public DefaultsSync(ContentSyncController contentSyncController, SyncItemParams syncItemParams)
            : base(contentSyncController)
        {
            this.syncItemParams = syncItemParams;
        }

        public override bool Synchronize()
        {
            this.InternalSynchronize();
            return true;
        }

        public override bool SynchronizeBatch()
        {
            this.InternalSynchronize();
            return true;
        }

        protected override bool Prepare()
        {
            this.InternalSynchronize();
            return true;
        }

        private void InternalSynchronize()
        {
            // At least one of LocalInfo and ServerInfo must be set, because with both null this
            // line throws NullReferenceException.
            var type = (this.syncItemParams.LocalInfo ?? this.syncItemParams.ServerInfo).GetType();
            foreach (var propertyInfo in Helpers.GetProperties(type))
            {
                var abstractCompareAttribute = Helpers.GetAbstractAttribute(type, propertyInfo.Name);
                if ((abstractCompareAttribute != null) && !abstractCompareAttribute.SkipForBatch)
                {
                    this.QueuePropertyAction(propertyInfo, abstractCompareAttribute);
                }
            }                            
        }

        public void QueuePropertyAction(PropertyInfo propertyInfo, AbstractCompareAttribute attr)
        {
            var compareResult = attr.Compare(this.syncItemParams, propertyInfo);
            // Nullable<T> properties are told apart because null is a real value for them: they
            // bypass SkipNullValues and take part in the creation case below.
            var nullable = propertyInfo.PropertyType.IsGenericType &&
                           (propertyInfo.PropertyType.GetGenericTypeDefinition() == typeof(System.Nullable<>));
            // The item counts as new when the mode is CreateBlog, or when it has a path with an
            // empty Id; a null ItemPath outside CreateBlog does not count as new.
            var isCreating = ((this.UseServerSynchronize == SynchronizeMode.CreateBlog) || 
                ((this.syncItemParams.ItemPath != null) && (string.IsNullOrEmpty(this.syncItemParams.ItemPath.Id))));
            switch (compareResult)
            {
                case ConflictResult.Local:
                // AskUser is handled like Local, so the local value is pushed to the server.
                // CreateServer may return null, in which case nothing is queued.
                case ConflictResult.AskUser:
                    {
                        var serverItem = ContentSync.CreateServer(this.syncItemParams, propertyInfo, attr.ServerActionType, attr.SkipNullValues && !nullable);

                        if (serverItem != null)
                        {
                            this.ContentSyncController.ActionsController.ServerActions.Add(serverItem);
                        }
                    }

                    break;
                case ConflictResult.Server:
                    {
                        var localItem = ContentSync.CreateLocal(this.syncItemParams, propertyInfo, attr.LocalActionType);
                        this.ContentSyncController.ActionsController.LocalActions.Add(localItem);
                    }
                    break;
                case ConflictResult.NoConflict:
                    // With no conflict, a nullable property on a new item is still sent with null
                    // skipping turned off, so an unset value reaches the server on creation.
                    if (nullable && isCreating)
                    {
                        var serverItem = ContentSync.CreateServer(this.syncItemParams, propertyInfo, attr.ServerActionType, false);

                        if (serverItem != null)
                        {
                            this.ContentSyncController.ActionsController.ServerActions.Add(serverItem);
                        }
                    }
                    break;
            }
        }
    }
}

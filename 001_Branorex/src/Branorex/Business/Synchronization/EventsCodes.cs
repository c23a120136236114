using Branorex.Business.Images;
using Branorex.Business.Packages;
using Branorex.Graph;

// ReSharper disable CheckNamespace
namespace Branorex.Business.Synchronization
// ReSharper restore CheckNamespace
{
    /// <summary>
    /// Each code has an explicit number, so a value stays the same even if the members are
    /// reordered.
    /// </summary>
    internal enum EventsCodes
    {
        // ReSharper disable UnusedMember.Local
        // ReSharper disable InconsistentNaming
        OnConnectionFailed = 0,
        /// <summary>
        /// The spelling of this member is kept as it stands, since any code that refers to it by
        /// name uses this spelling.
        /// </summary>
        OnServerErrorOccured = 1,
        OnSynchronizationStatusChanged = 2,
        OnItemOperationCompleted = 3,
        OnSynchronizationFinished = 4,
        // ReSharper restore InconsistentNaming
        // ReSharper restore UnusedMember.Local
    }
}

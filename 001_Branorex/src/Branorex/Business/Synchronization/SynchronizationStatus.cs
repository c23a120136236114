/*
 * Synchronization stages, from Connecting and Authenticating through uploading images to starting
 * or stopping sharing.
 */
namespace Branorex.Business.Synchronization
{
    public enum SynchronizationStatus
    {
        Connecting,
        Authenticating,
        CalculateDifferences,
        UploadingImages,
        StartSharing,
        StopSharing    
    }
}

/*
 * Sharing states. NotShared aliases None, and both equal 0, so they compare equal and ToString may
 * print either name.
 */
namespace Branorex.Business.Images
{
    public enum ShareStatus
    {
        None,
        Sharing,
        Shared,
        ShareCancelPending,
        NotShared = None
    }
}

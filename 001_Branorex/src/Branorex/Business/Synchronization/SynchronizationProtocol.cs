/*
 * Fixed string names shared by the synchronization code: a data key, a data file name, and image
 * and packed-data names. Each property returns the same literal on every call.
 */
namespace Branorex.Business.Synchronization
{
    internal static class SynchronizationProtocol
    {
        public static string DataKey
        {
            get { return "SyncData"; }
        }

        public static string DataFileName
        {
            get { return "SyncData.xml"; }
        }

        public static string ImageName
        {
            get { return "Image"; }
        }

        public static string PackedDataName
        {
            get { return "PackedData"; }
        }
    }
}

/*
 * Three-step playback state: Pending (0), Active, then Done.
 */
namespace App.EnumDefinitions
{
    internal enum PlaybackState
    {
        Pending,
        Active,
        Done
    }
}

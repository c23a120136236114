/*
 * Like the item handler, but the event args also carry the item's integer Position.
 */
namespace Branorex.Patterns
{
    public delegate void ArtItemPositionEventHandler<in T>(object sender, IItemPositionEventArgs<T> e);
}

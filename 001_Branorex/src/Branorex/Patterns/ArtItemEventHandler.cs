/*
 * Item event handler. T is contravariant, so a handler written for a base type can be used for
 * derived items.
 */
namespace Branorex.Patterns
{
    public delegate void ArtItemEventHandler<in T>(object sender, IItemEventArgs<T> e);
}

/*
 * Extends the item event args with an integer Position alongside the Item.
 */
namespace Branorex.Patterns
{
    public interface IItemPositionEventArgs<out T> : IItemEventArgs<T>
    {
        int Position { get; }
    }
}

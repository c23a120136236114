/*
 * Event args that expose an Item. The out modifier makes the interface covariant in its item type.
 */
namespace Branorex.Patterns
{
    public interface IItemEventArgs<out T>
    {
        T Item { get; }
    }
}

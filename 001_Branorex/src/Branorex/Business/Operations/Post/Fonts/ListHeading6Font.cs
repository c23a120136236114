/*
 * An empty sealed FontBase subclass; all its state and behavior are inherited.
 */
namespace Branorex.Business.Operations.Post.Fonts
{
    public sealed class ListHeading6Font : FontBase { }
}

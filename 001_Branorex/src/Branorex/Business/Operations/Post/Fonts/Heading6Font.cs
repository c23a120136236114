/*
 * A sealed FontBase subclass that inherits all of its state and behavior.
 */
namespace Branorex.Business.Operations.Post.Fonts
{
    public sealed class Heading6Font : FontBase { }
}

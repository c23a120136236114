/*
 * A sealed FontBase subclass with an empty body; it declares nothing of its own.
 */
namespace Branorex.Business.Operations.Post.Fonts
{
    public sealed class Heading5Font : FontBase { }
}

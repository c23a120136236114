/*
 * A sealed FontBase subclass with no members of its own; all behavior is inherited.
 */
namespace Branorex.Business.Operations.Post.Fonts
{
    public sealed class PostFont : FontBase { }
}

/*
 * A sealed FontBase subclass with no members of its own, inheriting all behavior.
 */
namespace Branorex.Business.Operations.Post.Fonts
{
    public sealed class ListHeading4Font : FontBase { }
}

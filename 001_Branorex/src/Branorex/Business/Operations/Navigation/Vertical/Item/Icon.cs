/*
 * Sealed subclass of Operations.Post.Icons.IconBase that adds nothing to it.
 */
namespace Branorex.Business.Operations.Navigation.Vertical.Item
{
    public sealed class Icon : Operations.Post.Icons.IconBase { }
}

/*
 * Sealed subclass of Operations.Post.Icons.IconBase with no members.
 */
namespace Branorex.Business.Operations.Navigation.Vertical.SubItem
{
    public sealed class Icon : Operations.Post.Icons.IconBase { }
}

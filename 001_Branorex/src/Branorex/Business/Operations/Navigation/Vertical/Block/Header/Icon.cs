/*
 * Empty sealed subclass of Operations.Post.Icons.IconBase. All of its behavior comes from that
 * base.
 */
namespace Branorex.Business.Operations.Navigation.Vertical.Block.Header
{
    public sealed class Icon : Operations.Post.Icons.IconBase { }
}

/*
 * An empty sealed IconBase subclass; its only setting is the inherited icon name.
 */
namespace Branorex.Business.Operations.Post.Icons
{
    public sealed class SpinnerIcon : Operations.Post.Icons.IconBase { }
}

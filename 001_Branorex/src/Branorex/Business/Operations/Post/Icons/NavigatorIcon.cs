/*
 * Inherits IconBase's configurable icon name, which starts empty; declares nothing of its own.
 */
namespace Branorex.Business.Operations.Post.Icons
{
    public sealed class NavigatorIcon : Operations.Post.Icons.IconBase { }
}

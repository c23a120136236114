/*
 * Inherits IconBase's configurable icon name, which starts empty; declares no members.
 */
namespace Branorex.Business.Operations.Post.Icons
{
    public sealed class SorterIcon : Operations.Post.Icons.IconBase { }
}

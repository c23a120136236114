/*
 * Adds no members to IconBase, so its only setting is the icon name, initially empty.
 */
namespace Branorex.Business.Operations.Post.Icons
{
    public sealed class CategoryIcon : Operations.Post.Icons.IconBase { }
}

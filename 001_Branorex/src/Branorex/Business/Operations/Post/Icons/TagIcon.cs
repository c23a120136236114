/*
 * A sealed IconBase subclass with only the inherited icon name, initially empty.
 */
namespace Branorex.Business.Operations.Post.Icons
{
    public sealed class TagIcon : Operations.Post.Icons.IconBase { }
}

/*
 * A sealed IconBase subclass; its one configurable value is the inherited, initially empty icon
 * name.
 */
namespace Branorex.Business.Operations.Post.Icons
{
    public sealed class CommentsIcon : Operations.Post.Icons.IconBase { }
}

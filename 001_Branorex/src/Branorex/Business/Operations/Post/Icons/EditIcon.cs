/*
 * A sealed IconBase subclass with no members; it carries the inherited, initially empty icon name.
 */
namespace Branorex.Business.Operations.Post.Icons
{
    public sealed class EditIcon : Operations.Post.Icons.IconBase { }
}

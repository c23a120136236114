/*
 * Inherits IconBase's single configurable icon name, which starts empty; adds nothing else.
 */
namespace Branorex.Business.Operations.Post.Icons
{
    public sealed class AuthorIcon : Operations.Post.Icons.IconBase { }
}

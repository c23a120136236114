/*
 * Adds nothing to IconBase, so it exposes just the icon name, starting empty.
 */
namespace Branorex.Business.Operations.Post.Icons
{
    public sealed class EmailIcon : Operations.Post.Icons.IconBase { }
}

/*
 * A sealed IconBase subclass whose single setting is the inherited icon name, initially empty.
 */
namespace Branorex.Business.Operations.Post.Icons
{
    public sealed class HeaderIcon : Operations.Post.Icons.IconBase { }
}

/*
 * A sealed IconBase subclass holding only the inherited icon name, empty after initialization.
 */
namespace Branorex.Business.Operations.Post.Icons
{
    public sealed class BulletsIcon : Operations.Post.Icons.IconBase { }
}

/*
 * A sealed IconBase subclass carrying just the icon name, empty after initialization.
 */
namespace Branorex.Business.Operations.Post.Icons
{
    public sealed class SpriteIcon : Operations.Post.Icons.IconBase { }
}

/*
 * A sealed IconBase subclass with no members, carrying the inherited, initially empty icon name.
 */
namespace Branorex.Business.Operations.Post.Icons
{
    public sealed class Slider7Icon : Operations.Post.Icons.IconBase { }
}

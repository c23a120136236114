/*
 * An empty sealed IconBase subclass whose one setting is the inherited icon name.
 */
namespace Branorex.Business.Operations.Post.Icons
{
    public sealed class Slider4Icon : Operations.Post.Icons.IconBase { }
}

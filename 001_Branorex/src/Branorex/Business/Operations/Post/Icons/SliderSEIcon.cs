/*
 * A sealed IconBase subclass whose single value is the inherited icon name, initially empty.
 */
namespace Branorex.Business.Operations.Post.Icons
{
    public sealed class SliderSEIcon : Operations.Post.Icons.IconBase { }
}

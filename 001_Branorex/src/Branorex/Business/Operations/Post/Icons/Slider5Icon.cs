/*
 * A sealed IconBase subclass adding nothing; its icon name starts out empty.
 */
namespace Branorex.Business.Operations.Post.Icons
{
    public sealed class Slider5Icon : Operations.Post.Icons.IconBase { }
}

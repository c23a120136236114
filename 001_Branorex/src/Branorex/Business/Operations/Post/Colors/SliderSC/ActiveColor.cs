/*
 * Sealed ColorBase subclass that declares nothing of its own.
 */
namespace Branorex.Business.Operations.Post.Colors.SliderSC
{
    public sealed class ActiveColor : ColorBase { }
}

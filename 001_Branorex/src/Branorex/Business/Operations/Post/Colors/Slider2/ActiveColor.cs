/*
 * Sealed ColorBase subclass that declares nothing of its own.
 */
namespace Branorex.Business.Operations.Post.Colors.Slider2
{
    public sealed class ActiveColor : ColorBase { }
}

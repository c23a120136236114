/*
 * A sealed ColorTransparency subclass that adds no members; everything it has is inherited.
 */
namespace Branorex.Business.Operations.Post.Colors.SliderSE
{
    public sealed class ActiveColorTransparency : ColorTransparency { }
}

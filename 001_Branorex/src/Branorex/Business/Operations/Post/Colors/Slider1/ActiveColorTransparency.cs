/*
 * Empty sealed subclass of ColorTransparency. It cannot be derived from.
 */
namespace Branorex.Business.Operations.Post.Colors.Slider1
{
    public sealed class ActiveColorTransparency : ColorTransparency { }
}

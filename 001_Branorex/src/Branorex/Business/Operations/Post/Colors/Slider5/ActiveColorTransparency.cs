/*
 * Empty sealed subclass of ColorTransparency. It has no members of its own.
 */
namespace Branorex.Business.Operations.Post.Colors.Slider5
{
    public sealed class ActiveColorTransparency : ColorTransparency { }
}

/*
 * Empty sealed ColorTransparency subclass. It has no overrides or fields.
 */
namespace Branorex.Business.Operations.Post.Colors.Slider3
{
    public sealed class ActiveColorTransparency : ColorTransparency { }
}

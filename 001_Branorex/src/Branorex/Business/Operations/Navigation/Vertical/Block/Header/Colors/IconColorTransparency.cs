/*
 * Empty sealed subclass of ColorTransparency. All of its behavior is inherited.
 */
namespace Branorex.Business.Operations.Navigation.Vertical.Block.Header.Colors
{
    public sealed class IconColorTransparency : ColorTransparency { }
}

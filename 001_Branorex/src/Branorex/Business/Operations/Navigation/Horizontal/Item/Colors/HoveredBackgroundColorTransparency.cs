/*
 * A sealed ColorTransparency subtype in which Color starts at #000000 and Transparency at 0.
 */
namespace Branorex.Business.Operations.Navigation.Horizontal.Item.Colors
{
    public sealed class HoveredBackgroundColorTransparency : ColorTransparency { }
}

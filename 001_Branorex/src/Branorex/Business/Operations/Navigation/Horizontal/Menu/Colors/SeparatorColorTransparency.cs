/*
 * Inherits Color #000000 and a Transparency of 0 from ColorTransparency unchanged.
 */
namespace Branorex.Business.Operations.Navigation.Horizontal.Menu.Colors
{
    public sealed class SeparatorColorTransparency : ColorTransparency { }
}

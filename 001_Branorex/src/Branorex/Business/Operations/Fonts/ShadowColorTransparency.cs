/*
 * Inherits Color #000000 and an integer Transparency of 0 from ColorTransparency.
 */
namespace Branorex.Business.Operations.Fonts
{
    public sealed class ShadowColorTransparency : ColorTransparency { }
}

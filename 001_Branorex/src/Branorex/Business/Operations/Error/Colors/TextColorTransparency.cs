/*
 * Inherits Color #000000 and a Transparency of 0 from ColorTransparency unchanged.
 */
namespace Branorex.Business.Operations.Error.Colors
{
    public sealed class TextColorTransparency : ColorTransparency { }
}

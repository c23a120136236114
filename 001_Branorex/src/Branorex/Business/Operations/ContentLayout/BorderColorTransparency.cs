/*
 * Inherits Color #000000 and an integer Transparency of 0 from ColorTransparency unchanged.
 */
namespace Branorex.Business.Operations.ContentLayout
{
    public sealed class BorderColorTransparency : ColorTransparency { }
}

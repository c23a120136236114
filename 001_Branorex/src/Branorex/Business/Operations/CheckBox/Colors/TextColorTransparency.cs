/*
 * Inherits Color #000000 and an integer Transparency of 0 from ColorTransparency.
 */
namespace Branorex.Business.Operations.CheckBox.Colors
{
    public sealed class TextColorTransparency : ColorTransparency { }
}

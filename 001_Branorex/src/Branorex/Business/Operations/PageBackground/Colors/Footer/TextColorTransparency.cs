/*
 * Sealed ColorTransparency subclass that declares nothing of its own.
 */
namespace Branorex.Business.Operations.PageBackground.Colors.Footer
{
    public sealed class TextColorTransparency : ColorTransparency { }
}

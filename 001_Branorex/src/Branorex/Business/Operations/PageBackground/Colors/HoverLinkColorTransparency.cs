/*
 * Sealed subclass of ColorTransparency whose behavior is entirely inherited.
 */
namespace Branorex.Business.Operations.PageBackground.Colors
{
    public sealed class HoverLinkColorTransparency : ColorTransparency { }
}

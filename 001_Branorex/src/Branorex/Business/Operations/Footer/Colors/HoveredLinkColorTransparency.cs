/*
 * Sealed footer hovered-link type that inherits everything from ColorTransparency and adds
 * nothing.
 */
namespace Branorex.Business.Operations.Footer.Colors
{
    public sealed class HoveredLinkColorTransparency : ColorTransparency
    {
    }
}

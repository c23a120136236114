/*
 * Sealed footer visited-link font type that inherits all behavior from FontBase unchanged.
 */
namespace Branorex.Business.Operations.Footer.Fonts
{
    public sealed class VisitedLinkFont : FontBase
    {
    }
}

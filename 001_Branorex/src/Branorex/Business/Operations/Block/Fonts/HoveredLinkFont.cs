/*
 * Empty FontBase subclass; ends the chain ContentFont, LinkFont, VisitedLinkFont, HoveredLinkFont.
 */
using App.Delegates;

namespace Branorex.Business.Operations.Block.Fonts
{
    [Dependency(typeof(VisitedLinkFont), DependencyType = DependencyType.Regular)]
    public sealed class HoveredLinkFont : FontBase
    {
    }
}

/*
 * Empty FontBase subclass; HoveredLinkFont depends on it, and it on LinkFont.
 */
using App.Delegates;

namespace Branorex.Business.Operations.Block.Fonts
{
    [Dependency(typeof(LinkFont), DependencyType = DependencyType.Regular)]
    public sealed class VisitedLinkFont : FontBase
    {
    }
}

/*
 * Empty FontBase subclass depending, like LinkFont, directly on ContentFont.
 */
using App.Delegates;

namespace Branorex.Business.Operations.Block.Fonts
{
    [Dependency(typeof(ContentFont), DependencyType = DependencyType.Regular)]
    public sealed class ListFont : FontBase
    {
    }
}

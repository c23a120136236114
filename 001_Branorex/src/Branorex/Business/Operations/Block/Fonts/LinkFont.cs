/*
 * Empty FontBase subclass with a Regular dependency on ContentFont.
 */
using App.Delegates;

namespace Branorex.Business.Operations.Block.Fonts
{
    [Dependency(typeof(ContentFont), DependencyType = DependencyType.Regular)]
    public sealed class LinkFont : FontBase
    {
    }
}

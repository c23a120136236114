/*
 * Empty sealed FontBase subclass, marked with a Regular dependency on DefaultFont from
 * PageBackground.
 */
using App.Delegates;
using Branorex.Business.Operations.PageBackground.Fonts;

namespace Branorex.Business.Operations.Block.Fonts
{
    [Dependency(typeof(DefaultFont), DependencyType = DependencyType.Regular)]
    public sealed class ContentFont : FontBase
    {
    }
}

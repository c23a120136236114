/*
 * Declares a sealed TestRunner operation with Thumbnail-type dependencies on Coloring and
 * ColorPalette.
 */
using App.Delegates;

namespace Branorex.Business.Operations.TestRunner
{
    /// <summary>
    /// Only this dependency sets Reverce.
    /// </summary>
    [Dependency(typeof(Coloring), DependencyType = DependencyType.Thumbnail, Reverce = true)]
    [Dependency(typeof(ColorPalette), DependencyType = DependencyType.Thumbnail)]
    public sealed class CustomColoring : Operation
    {
        public CustomColoring()
        {
        }
    }
}

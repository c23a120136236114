/*
 * Declares a sealed TestRunner operation that is marked as depending on ColorPalette.
 */
using App.Delegates;

namespace Branorex.Business.Operations.TestRunner
{
    [Dependency(typeof(ColorPalette))]
    public sealed class Coloring : Operation
    {
        public Coloring()
        {
        }
    }
}

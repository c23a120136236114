/*
 * Declares a sealed TestRunner operation with no members beyond its Operation base.
 */
namespace Branorex.Business.Operations.TestRunner
{
    public sealed class ColorPalette : Operation
    {
        public ColorPalette()
        {
        }
    }
}

/*
 * An empty sealed Operation subclass; it declares nothing of its own.
 */
namespace Branorex.Business.Operations.TestRunner
{
    public sealed class PaintsCombination : Operation { }
}

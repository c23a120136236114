/*
 * Sealed Operation subclass with no members of its own.
 */
namespace Branorex.Business.Operations
{
    public sealed class PaintsCombination : Operation { }
}

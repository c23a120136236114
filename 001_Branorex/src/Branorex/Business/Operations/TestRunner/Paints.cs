/*
 * A sealed Operation subclass with no members; all behavior is inherited.
 */
namespace Branorex.Business.Operations.TestRunner
{
    public sealed class Paints : Operation { }
}

/*
 * An empty sealed Operation subclass that adds or overrides nothing.
 */
namespace Branorex.Business.Operations.TestRunner.OperationTests
{
    public sealed class White : Operation { }
}

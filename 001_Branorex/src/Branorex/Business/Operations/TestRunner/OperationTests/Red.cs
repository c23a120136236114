/*
 * Sealed operation that adds no dependencies, attributes or behaviour to Operation.
 */
namespace Branorex.Business.Operations.TestRunner.OperationTests
{
  public sealed class Red : Operation
  {
  }
}

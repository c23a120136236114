/*
 * Empty sealed operation that declares no dependencies, attributes or members of its own.
 */
namespace Branorex.Business.Operations.TestRunner.OperationTests
{
  public sealed class Green : Operation
  {
  }
}

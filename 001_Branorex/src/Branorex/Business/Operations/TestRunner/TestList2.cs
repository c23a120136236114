/*
 * Sealed operation with no dependencies, attributes or members of its own.
 */
namespace Branorex.Business.Operations.TestRunner
{
  public sealed class TestList2 : Operation
  {
  }
}

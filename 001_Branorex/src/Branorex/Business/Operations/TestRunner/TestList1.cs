/*
 * Sealed operation with no dependencies, attributes or members of its own.
 */
namespace Branorex.Business.Operations.TestRunner
{
  public sealed class TestList1 : Operation
  {
  }
}

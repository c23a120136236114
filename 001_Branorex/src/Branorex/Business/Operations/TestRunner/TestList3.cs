/*
 * Empty sealed operation that adds nothing to Operation's behaviour or dependencies.
 */
namespace Branorex.Business.Operations.TestRunner
{
  public sealed class TestList3 : Operation
  {
  }
}

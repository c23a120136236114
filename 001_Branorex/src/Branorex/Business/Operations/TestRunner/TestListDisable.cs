/*
 * Sealed operation with no members, attributes or dependencies beyond Operation itself.
 */
namespace Branorex.Business.Operations.TestRunner
{
  public sealed class TestListDisable : Operation
  {
  }
}

/*
 * Empty sealed operation with no dependencies; Hydrogen lists it as one.
 */
namespace Branorex.Business.Operations.TestRunner.OperationTests
{
  public sealed class Proton : Operation
  {
  }
}

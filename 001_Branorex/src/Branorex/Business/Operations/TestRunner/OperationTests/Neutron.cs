/*
 * Empty sealed operation with no dependencies; Deuterium lists it as one.
 */
namespace Branorex.Business.Operations.TestRunner.OperationTests
{
  public sealed class Neutron : Operation
  {
  }
}

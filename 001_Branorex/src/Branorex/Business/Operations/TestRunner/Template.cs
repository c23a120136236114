/*
 * Empty sealed operation that adds no dependencies, members or behaviour to Operation.
 */
namespace Branorex.Business.Operations.TestRunner
{
  public sealed class Template : Operation
  {
  }
}

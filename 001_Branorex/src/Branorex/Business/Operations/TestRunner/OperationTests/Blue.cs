/*
 * Empty operation that only declares a reversed regular-and-thumbnail dependency on White.
 */
using App.Delegates;

namespace Branorex.Business.Operations.TestRunner.OperationTests
{
  [Dependency(typeof (White), DependencyType = DependencyType.Regular | DependencyType.Thumbnail, Reverce = true)]
  public sealed class Blue : Operation
  {
  }
}

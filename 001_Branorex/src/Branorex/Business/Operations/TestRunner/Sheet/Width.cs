/*
 * Empty operation whose only content is a dependency on Position.
 */
using App.Delegates;

namespace Branorex.Business.Operations.TestRunner.Sheet
{
  [Dependency(typeof (Position))]
  public sealed class Width : Operation
  {
  }
}

/*
 * Empty operation that only declares plain dependencies on Border, Coloring, Shadow, Position and
 * Shape.
 */
using App.Delegates;

namespace Branorex.Business.Operations.TestRunner.Sheet
{
  [Dependency(typeof(Border))]
  [Dependency(typeof(Coloring))]
  [Dependency(typeof(Shadow))]
  [Dependency(typeof(Position))]
  [Dependency(typeof(Shape))]
  public sealed class Builder : Operation
  {
  }
}

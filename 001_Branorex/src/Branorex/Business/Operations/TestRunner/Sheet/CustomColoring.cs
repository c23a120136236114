/*
 * Empty operation with two thumbnail-only dependencies: a reversed one on Coloring and a plain one
 * on ColorPalette.
 */
using App.Delegates;

namespace Branorex.Business.Operations.TestRunner.Sheet
{
  [Dependency(typeof (Coloring), DependencyType = DependencyType.Thumbnail, Reverce = true)]
  [Dependency(typeof (ColorPalette), DependencyType = DependencyType.Thumbnail)]
  public sealed class CustomColoring : Operation
  {
  }
}

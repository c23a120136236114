/*
 * Unsealed empty operation that depends on Proton; Deuterium derives from it.
 */
using App.Delegates;

namespace Branorex.Business.Operations.TestRunner.OperationTests
{
  [Dependency(typeof(Proton))]
  public class Hydrogen : Operation
  {
  }
}

/*
 * Adds a Neutron dependency to Hydrogen and defines no members of its own.
 */
using App.Delegates;

namespace Branorex.Business.Operations.TestRunner.OperationTests
{
  [Dependency(typeof (Neutron))]
  public sealed class Deuterium : Hydrogen
  {
  }
}

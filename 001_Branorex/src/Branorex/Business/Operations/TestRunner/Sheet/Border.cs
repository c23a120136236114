/*
 * Operation that exposes one configurable integer, Weight, which is set to zero after the base
 * class initializes its attributes.
 */
using App.Delegates;

namespace Branorex.Business.Operations.TestRunner.Sheet
{
  public sealed class Border : Operation
  {
    private int _weight;

    protected override void InitializeAttributes()
    {
      base.InitializeAttributes();

      Weight = 0;
    }

    [Configurable]
    public int Weight
    {
      get { return _weight; }
      set { _weight = value; }
    }
  }
}

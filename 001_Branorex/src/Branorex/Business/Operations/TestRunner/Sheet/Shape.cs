/*
 * Operation that exposes one configurable integer, Radius, which is set to zero after the base
 * class initializes its attributes.
 */
using App.Delegates;

namespace Branorex.Business.Operations.TestRunner.Sheet
{
  public sealed class Shape : Operation
  {
    private int _radius;

    protected override void InitializeAttributes()
    {
      base.InitializeAttributes();

      Radius = 0;
    }

    [Configurable]
    public int Radius
    {
      get { return _radius; }
      set { _radius = value; }
    }
  }
}

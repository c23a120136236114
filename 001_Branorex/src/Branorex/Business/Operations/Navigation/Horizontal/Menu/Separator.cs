/*
 * An empty sealed Operation subtype whose whole behaviour is inherited from Operation.
 */
namespace Branorex.Business.Operations.Navigation.Horizontal.Menu
{
    public sealed class Separator : Operation { }
}

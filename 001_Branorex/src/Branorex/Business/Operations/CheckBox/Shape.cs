/*
 * An empty sealed Operation subtype whose whole behaviour is inherited from Operation.
 */
namespace Branorex.Business.Operations.CheckBox
{
    public sealed class Shape : Operation { }
}

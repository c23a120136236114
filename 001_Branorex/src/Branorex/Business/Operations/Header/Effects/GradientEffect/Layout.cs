/*
 * An empty sealed Operation subtype whose whole behaviour is inherited from Operation.
 */
namespace Branorex.Business.Operations.Header.Effects.GradientEffect
{
    public sealed class Layout : Operation { }
}

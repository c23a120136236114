/*
 * An empty sealed Operation subtype whose whole behaviour is inherited from Operation.
 */
namespace Branorex.Business.Operations.Header.Background
{
    public sealed class ColorEffect : Operation { }
}

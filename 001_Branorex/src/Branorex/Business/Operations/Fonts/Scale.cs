/*
 * An empty sealed Operation subtype whose whole behaviour is inherited from Operation.
 */
namespace Branorex.Business.Operations.Fonts
{
    public sealed class Scale : Operation { }
}

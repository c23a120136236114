/*
 * An empty sealed Operation subtype whose whole behaviour is inherited from Operation.
 */
namespace Branorex.Business.Operations.ContentLayout
{
    public sealed class Spacing : Operation { }
}

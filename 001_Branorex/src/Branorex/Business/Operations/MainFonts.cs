/*
 * An empty sealed Operation subtype whose whole behaviour is inherited from Operation.
 */
namespace Branorex.Business.Operations
{
    public sealed class MainFonts : Operation { }
}

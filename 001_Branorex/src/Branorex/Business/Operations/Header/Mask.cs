/*
 * Declares an empty sealed Operation subtype, so every member comes from Operation.
 */
namespace Branorex.Business.Operations.Header
{
    public sealed class Mask : Operation { }
}

/*
 * Declares an empty sealed Operation subtype, so every member comes from Operation.
 */
namespace Branorex.Business.Operations.Header.Effects.GlareEffect
{
    public sealed class Layout : Operation { }
}

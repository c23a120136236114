/*
 * Declares an empty sealed Operation subtype, so every member comes from Operation.
 */
namespace Branorex.Business.Operations.Footer
{
    public sealed class SeparatorSize : Operation { }
}

/*
 * Declares an empty sealed Operation subtype, so every member comes from Operation.
 */
namespace Branorex.Business.Operations
{
    public sealed class FontScheme : Operation { }
}

/*
 * Declares an empty sealed Operation subtype, so every member comes from Operation.
 */
namespace Branorex.Business.Operations.Header.Flash
{
    public sealed class Area : Operation { }
}

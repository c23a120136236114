/*
 * An empty sealed Operation subclass that declares no members of its own.
 */
namespace Branorex.Business.Operations.Sheet
{
    public sealed class BlocksSpacing : Operation { }
}

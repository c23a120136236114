/*
 * Adds no members, so it saves class "Block.Distance" and its variables.
 */
namespace Branorex.Business.Operations.Block
{
    public sealed class Distance : Operation { }
}

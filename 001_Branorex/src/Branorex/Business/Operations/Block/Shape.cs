/*
 * Adds no members, so it saves class "Block.Shape" and its variables.
 */
namespace Branorex.Business.Operations.Block
{
    public sealed class Shape : Operation { }
}

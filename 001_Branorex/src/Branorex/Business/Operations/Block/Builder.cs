/*
 * Adds no members, so it saves class "Block.Builder" and its variables.
 */
namespace Branorex.Business.Operations.Block
{
    public sealed class Builder : Operation { }
}

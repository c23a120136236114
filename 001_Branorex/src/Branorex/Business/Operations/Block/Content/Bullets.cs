/*
 * Adds no members, so it saves class "Block.Content.Bullets" and its variables.
 */
namespace Branorex.Business.Operations.Block.Content
{
    public sealed class Bullets : Operation { }
}

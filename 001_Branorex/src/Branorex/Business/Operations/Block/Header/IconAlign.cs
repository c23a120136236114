/*
 * Adds no members, so it saves class "Block.Header.IconAlign" and its variables.
 */
namespace Branorex.Business.Operations.Block.Header
{
    public sealed class IconAlign : Operation { }
}

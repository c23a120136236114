/*
 * A sealed setting type with no members of its own beyond those of Operation.
 */
namespace Branorex.Business.Operations.Header
{
    public sealed class LayoutInfo : Operation { }
}

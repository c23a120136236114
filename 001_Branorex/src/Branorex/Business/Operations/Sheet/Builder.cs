/*
 * A sealed Operation subclass with no members; all behavior comes from Operation.
 */
namespace Branorex.Business.Operations.Sheet
{
    public sealed class Builder : Operation { }
}

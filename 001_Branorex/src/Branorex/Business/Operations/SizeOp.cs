/*
 * A sealed Operation subclass adding nothing to the members Operation provides.
 */
namespace Branorex.Business.Operations
{
    public sealed class SizeOp : Operation { }
}

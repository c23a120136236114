/*
 * An empty sealed Operation subclass; every member it has comes from Operation.
 */
namespace Branorex.Business.Operations.Sidebar
{
    public sealed class Builder : Operation { }
}

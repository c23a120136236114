/*
 * An empty sealed Operation subclass; every member it has is inherited.
 */
namespace Branorex.Business.Operations.Search
{
    public sealed class Builder : Operation { }
}

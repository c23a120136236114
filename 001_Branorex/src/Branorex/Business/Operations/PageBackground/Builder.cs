/*
 * Sealed Operation subclass that adds nothing to its base.
 */
namespace Branorex.Business.Operations.PageBackground
{
    public sealed class Builder : Operation { }
}

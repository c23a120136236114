/*
 * Empty sealed Operation subclass. Everything comes from the base.
 */
namespace Branorex.Business.Operations.Post
{
    public sealed class Builder : Operation { }
}

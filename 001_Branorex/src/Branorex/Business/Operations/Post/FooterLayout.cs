/*
 * A sealed Operation subclass with no members; all its behavior comes from Operation.
 */
namespace Branorex.Business.Operations.Post
{
    public sealed class FooterLayout : Operation { }
}

/*
 * A sealed Operation subclass with no members, unrelated to the radius-holding Sheet Shape class.
 */
namespace Branorex.Business.Operations.Post
{
    public sealed class Shape : Operation { }
}

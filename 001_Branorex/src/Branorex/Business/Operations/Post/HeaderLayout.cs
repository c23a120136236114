/*
 * An empty sealed Operation subclass that declares no fields, properties or methods.
 */
namespace Branorex.Business.Operations.Post
{
    public sealed class HeaderLayout : Operation { }
}

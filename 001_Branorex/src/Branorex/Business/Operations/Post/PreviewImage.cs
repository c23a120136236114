/*
 * A sealed Operation subclass that declares nothing and inherits everything it has.
 */
namespace Branorex.Business.Operations.Post
{
    public sealed class PreviewImage : Operation { }
}

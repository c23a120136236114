/*
 * A sealed Operation subclass with an empty body; it declares no members of its own.
 */
namespace Branorex.Business.Operations.Post.Metadata.Header
{
    public sealed class IconsShow : Operation { }
}

/*
 * An empty sealed FontBase subclass; it declares no fields, properties or methods.
 */
namespace Branorex.Business.Operations.Post.Fonts.Metadata
{
    public sealed class HeaderFont : FontBase { }
}

/*
 * Sealed ColorBase subclass with an empty body.
 */
namespace Branorex.Business.Operations.Post.Colors.Metadata
{
    public sealed class FooterColor : ColorBase { }
}

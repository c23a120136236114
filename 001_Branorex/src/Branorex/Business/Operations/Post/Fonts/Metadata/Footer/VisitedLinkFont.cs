/*
 * A sealed FontBase subclass adding nothing; its behavior is exactly that of FontBase.
 */
namespace Branorex.Business.Operations.Post.Fonts.Metadata.Footer
{
    public sealed class VisitedLinkFont : FontBase { }
}

/*
 * A sealed subclass of FontBase with an empty body, inheriting all it exposes.
 */
namespace Branorex.Business.Operations.Post.Fonts.Metadata.Header
{
    public sealed class VisitedLinkFont : FontBase { }
}

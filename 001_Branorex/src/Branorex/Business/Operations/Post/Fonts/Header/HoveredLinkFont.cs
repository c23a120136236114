/*
 * A sealed FontBase subclass with no members; its behavior is inherited from FontBase.
 */
namespace Branorex.Business.Operations.Post.Fonts.Header
{
    public sealed class HoveredLinkFont : FontBase { }
}

/*
 * An empty sealed FontBase subclass; all of its members are inherited unchanged.
 */
namespace Branorex.Business.Operations.Post.Fonts
{
    public sealed class Heading1Font : FontBase { }
}

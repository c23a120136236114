/*
 * A sealed FontBase subclass with an empty body; behavior is inherited unchanged.
 */
namespace Branorex.Business.Operations.Post.Fonts
{
    public sealed class ListHeading1Font : FontBase { }
}

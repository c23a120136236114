/*
 * An empty sealed FontBase subclass; it has only the members FontBase gives it.
 */
namespace Branorex.Business.Operations.Post.Fonts
{
    public sealed class ListHeading3Font : FontBase { }
}

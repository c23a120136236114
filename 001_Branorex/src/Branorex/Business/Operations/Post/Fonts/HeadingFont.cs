/*
 * An empty sealed FontBase subclass; its members come entirely from its base class.
 */
namespace Branorex.Business.Operations.Post.Fonts
{
    public sealed class HeadingFont : FontBase { }
}

/*
 * Sealed subclass of ColorBase whose behavior is entirely inherited.
 */
namespace Branorex.Business.Operations.Post.Colors.Header
{
    public sealed class TextColor : ColorBase { }
}

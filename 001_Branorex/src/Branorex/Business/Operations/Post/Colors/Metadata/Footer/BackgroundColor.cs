/*
 * Sealed subclass of ColorBase whose behavior is entirely inherited.
 */
namespace Branorex.Business.Operations.Post.Colors.Metadata.Footer
{
    public sealed class BackgroundColor : ColorBase { }
}

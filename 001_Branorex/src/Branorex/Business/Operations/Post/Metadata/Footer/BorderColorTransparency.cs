/*
 * A sealed ColorTransparency subclass with no members; its behavior is entirely inherited.
 */
namespace Branorex.Business.Operations.Post.Metadata.Footer
{
    public sealed class BorderColorTransparency : ColorTransparency { }
}

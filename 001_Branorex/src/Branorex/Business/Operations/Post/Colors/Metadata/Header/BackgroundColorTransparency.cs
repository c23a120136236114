/*
 * Sealed subclass of ColorTransparency that declares nothing of its own.
 */
namespace Branorex.Business.Operations.Post.Colors.Metadata.Header
{
    public sealed class BackgroundColorTransparency : ColorTransparency { }
}

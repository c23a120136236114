/*
 * A sealed padding setting that declares nothing beyond Operations.Padding.
 */
namespace Branorex.Business.Operations.Footer
{
    public sealed class TextPadding : Operations.Padding { }
}

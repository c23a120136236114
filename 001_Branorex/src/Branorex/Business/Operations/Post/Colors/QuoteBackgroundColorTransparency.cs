/*
 * Empty sealed subclass of ColorTransparency. It has no overrides.
 */
namespace Branorex.Business.Operations.Post.Colors
{
    public sealed class QuoteBackgroundColorTransparency : ColorTransparency { }
}

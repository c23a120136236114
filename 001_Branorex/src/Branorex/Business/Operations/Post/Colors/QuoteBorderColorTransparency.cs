/*
 * Empty sealed subclass of ColorTransparency. All of its behavior is inherited.
 */
namespace Branorex.Business.Operations.Post.Colors
{
    public sealed class QuoteBorderColorTransparency : ColorTransparency { }
}

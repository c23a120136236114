/*
 * Empty sealed subclass of ColorBase. All of its behavior is inherited.
 */
namespace Branorex.Business.Operations.Post.Colors
{
    public sealed class Heading3Color : ColorBase { }
}

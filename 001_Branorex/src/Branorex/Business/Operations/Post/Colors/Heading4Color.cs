/*
 * Sealed subclass of ColorBase that adds nothing to it.
 */
namespace Branorex.Business.Operations.Post.Colors
{
    public sealed class Heading4Color : ColorBase { }
}

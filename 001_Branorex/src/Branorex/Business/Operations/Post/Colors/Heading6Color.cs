/*
 * Sealed subclass of ColorBase with no overrides or fields.
 */
namespace Branorex.Business.Operations.Post.Colors
{
    public sealed class Heading6Color : ColorBase { }
}

/*
 * Sealed ColorBase subclass with an empty body.
 */
namespace Branorex.Business.Operations.Post.Colors
{
    public sealed class Heading2Color : ColorBase { }
}

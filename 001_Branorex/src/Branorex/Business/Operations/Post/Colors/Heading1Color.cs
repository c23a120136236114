/*
 * Empty sealed subclass of ColorBase. It has no members of its own.
 */
namespace Branorex.Business.Operations.Post.Colors
{
    public sealed class Heading1Color : ColorBase { }
}

/*
 * Empty sealed ColorBase subclass. Everything comes from the base.
 */
namespace Branorex.Business.Operations.Post.Colors
{
    public sealed class Heading5Color : ColorBase { }
}

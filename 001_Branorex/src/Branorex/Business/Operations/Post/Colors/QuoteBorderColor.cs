/*
 * Sealed ColorBase subclass with no members of its own.
 */
namespace Branorex.Business.Operations.Post.Colors
{
    public sealed class QuoteBorderColor : ColorBase { }
}

/*
 * Empty sealed subclass of ColorBase. It cannot be derived from.
 */
namespace Branorex.Business.Operations.Post.Colors.Metadata
{
    public sealed class HeaderColor : ColorBase { }
}

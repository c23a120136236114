/*
 * Empty sealed subclass of ColorBase. Everything comes from the base.
 */
namespace Branorex.Business.Operations.Post.Colors
{
    public sealed class ListColor : ColorBase { }
}

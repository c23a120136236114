/*
 * An empty sealed ColorBase subclass; it declares no fields, properties or methods itself.
 */
namespace Branorex.Business.Operations.Post.Colors.Sorter
{
    public sealed class PassiveColor : ColorBase { }
}

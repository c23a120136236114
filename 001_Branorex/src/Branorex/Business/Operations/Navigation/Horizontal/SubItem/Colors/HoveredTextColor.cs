/*
 * A colour setting that adds no members, so Color starts at #000000.
 */
namespace Branorex.Business.Operations.Navigation.Horizontal.SubItem.Colors
{
    public sealed class HoveredTextColor : ColorBase { }
}

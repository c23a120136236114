/*
 * A sealed colour setting whose inherited Color string starts as #000000.
 */
namespace Branorex.Business.Operations.Navigation.Horizontal.Item.Colors
{
    public sealed class ActiveBackgroundColor : ColorBase { }
}

/*
 * Unsealed ColorBase subclass with no members, so other types may derive from it.
 */
namespace Branorex.Business.Operations.Navigation.Vertical.SubItem.Colors
{
    public class HoveredTextColor : ColorBase { }
}

/*
 * Sealed ColorBase subclass with no overrides or fields.
 */
namespace Branorex.Business.Operations.Navigation.Vertical.Item.Colors
{
    public sealed class ActiveTextColor : ColorBase { }
}

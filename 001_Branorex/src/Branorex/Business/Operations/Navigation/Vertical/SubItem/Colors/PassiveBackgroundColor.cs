/*
 * Sealed subclass of ColorBase with an empty body.
 */
namespace Branorex.Business.Operations.Navigation.Vertical.SubItem.Colors
{
    public sealed class PassiveBackgroundColor : ColorBase { }
}

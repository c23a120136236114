/*
 * Sealed FontBase subclass that adds nothing to its base.
 */
namespace Branorex.Business.Operations.Navigation.Vertical.SubItem.Fonts
{
    public sealed class ActiveFont : FontBase { }
}

/*
 * Sealed subclass of FontBase with no members, so it behaves exactly like FontBase.
 */
namespace Branorex.Business.Operations.Navigation.Vertical.Block.Fonts
{
    public sealed class HeaderFont : FontBase { }
}

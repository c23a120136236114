/*
 * Sealed FontBase subclass with no members of its own.
 */
namespace Branorex.Business.Operations.Navigation.Vertical.Item.Fonts
{
    public sealed class HoveredFont : FontBase { }
}

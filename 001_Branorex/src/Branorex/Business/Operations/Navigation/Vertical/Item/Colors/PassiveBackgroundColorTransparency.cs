/*
 * Empty sealed subclass of ColorTransparency. Its behavior is entirely inherited.
 */
namespace Branorex.Business.Operations.Navigation.Vertical.Item.Colors
{
    public sealed class PassiveBackgroundColorTransparency : ColorTransparency { }
}

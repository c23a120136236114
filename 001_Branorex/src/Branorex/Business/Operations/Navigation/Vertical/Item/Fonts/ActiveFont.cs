/*
 * Empty sealed subclass of FontBase. All of its behavior is inherited.
 */
namespace Branorex.Business.Operations.Navigation.Vertical.Item.Fonts
{
    public sealed class ActiveFont : FontBase { }
}

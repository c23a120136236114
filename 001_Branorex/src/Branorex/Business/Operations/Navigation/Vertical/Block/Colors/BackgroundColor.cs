/*
 * Empty sealed subclass of ColorBase. All of its behavior is inherited.
 */
namespace Branorex.Business.Operations.Navigation.Vertical.Block.Colors
{
    public sealed class BackgroundColor : ColorBase { }
}

/*
 * Empty sealed subclass of ColorTransparency. It has no overrides or fields.
 */
namespace Branorex.Business.Operations.Navigation.Vertical.Block.Content.Colors
{
    public sealed class BackgroundColorTransparency : ColorTransparency { }
}

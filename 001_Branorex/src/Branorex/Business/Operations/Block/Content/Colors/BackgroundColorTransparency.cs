/*
 * Takes all behaviour from ColorTransparency; saved as
 * "Block.Content.Colors.BackgroundColorTransparency".
 */
namespace Branorex.Business.Operations.Block.Content.Colors
{
    public sealed class BackgroundColorTransparency : ColorTransparency { }
}

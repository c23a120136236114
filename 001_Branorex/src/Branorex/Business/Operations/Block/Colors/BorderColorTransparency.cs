/*
 * Takes all behaviour from ColorTransparency; saved as "Block.Colors.BorderColorTransparency".
 */
namespace Branorex.Business.Operations.Block.Colors
{
    public sealed class BorderColorTransparency : ColorTransparency { }
}

/*
 * Sealed, member-free ColorTransparency subclass; everything comes from the base class.
 */
namespace Branorex.Business.Operations.Block.Content.Colors
{
    public sealed class BorderColorTransparency : ColorTransparency
    {
    }
}

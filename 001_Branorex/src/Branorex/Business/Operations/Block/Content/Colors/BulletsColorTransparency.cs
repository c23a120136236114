/*
 * Sealed ColorTransparency subclass adding no members, so all behavior is inherited.
 */
namespace Branorex.Business.Operations.Block.Content.Colors
{
    public sealed class BulletsColorTransparency : ColorTransparency
    {
    }
}

/*
 * Sealed footer bullets type that inherits everything from ColorTransparency without adding
 * members.
 */
namespace Branorex.Business.Operations.Footer.Colors
{
    public sealed class BulletsColorTransparency : ColorTransparency
    {
    }
}

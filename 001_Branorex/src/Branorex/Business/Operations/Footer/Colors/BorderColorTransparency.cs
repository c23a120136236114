/*
 * Sealed footer border type that inherits everything from ColorTransparency without adding
 * members.
 */
namespace Branorex.Business.Operations.Footer.Colors
{
    public sealed class BorderColorTransparency : ColorTransparency
    {
    }
}

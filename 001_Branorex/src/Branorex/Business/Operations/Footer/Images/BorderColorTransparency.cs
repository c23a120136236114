/*
 * Sealed footer image border type that inherits everything from ColorTransparency and adds
 * nothing.
 */
namespace Branorex.Business.Operations.Footer.Images
{
    public sealed class BorderColorTransparency : ColorTransparency
    {
    }
}

/*
 * Reuses Operations.CSS.BorderColor unchanged; the qualified base name keeps it from naming
 * itself.
 */
namespace Branorex.Business.Operations.Footer.Images
{
    public sealed class BorderColor : Operations.CSS.BorderColor
    {
    }
}

/*
 * Reuses Operations.Margin unchanged; the qualified base name keeps it from naming itself.
 */
namespace Branorex.Business.Operations.Footer.Images
{
    public sealed class Margin : Operations.Margin
    {
    }
}

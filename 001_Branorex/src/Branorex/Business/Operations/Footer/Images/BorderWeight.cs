/*
 * Reuses CSS.BorderWeight unchanged; the qualified base name keeps it from naming itself.
 */
namespace Branorex.Business.Operations.Footer.Images
{
    public sealed class BorderWeight : CSS.BorderWeight
    {
    }
}

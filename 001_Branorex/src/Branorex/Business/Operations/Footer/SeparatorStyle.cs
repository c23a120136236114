/*
 * Reuses CSS.SeparatorStyle unchanged; the qualified base name keeps it from naming itself.
 */
namespace Branorex.Business.Operations.Footer
{
    public sealed class SeparatorStyle : CSS.SeparatorStyle
    {
    }
}

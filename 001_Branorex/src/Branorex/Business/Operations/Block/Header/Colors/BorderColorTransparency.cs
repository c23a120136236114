/*
 * Empty sealed ColorTransparency subclass, distinct from the Content.Colors class of the same
 * name.
 */
namespace Branorex.Business.Operations.Block.Header.Colors
{
    public sealed class BorderColorTransparency : ColorTransparency
    {
    }
}

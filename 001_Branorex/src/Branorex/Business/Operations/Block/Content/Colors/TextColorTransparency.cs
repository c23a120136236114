/*
 * Sealed, empty ColorTransparency subclass; only its type distinguishes it from siblings.
 */
namespace Branorex.Business.Operations.Block.Content.Colors
{
    public sealed class TextColorTransparency : ColorTransparency
    {
    }
}

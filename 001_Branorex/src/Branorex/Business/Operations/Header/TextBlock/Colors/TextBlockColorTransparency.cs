/*
 * Declares TextBlockColorTransparency as a sealed ColorTransparency that adds no members of its
 * own.
 */
namespace Branorex.Business.Operations.Header.TextBlock.Colors
{
    public sealed class TextBlockColorTransparency : ColorTransparency
    {
        public TextBlockColorTransparency()
        {
        }
    }
}

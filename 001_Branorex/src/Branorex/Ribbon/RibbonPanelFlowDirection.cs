/*
 * Right is 1 and Bottom is 0, so default(RibbonPanelFlowDirection) is Bottom even though Right is
 * declared first.
 */
namespace Branorex.Ribbon
{
    public enum RibbonPanelFlowDirection
    {
        Right = 1,
        Bottom = 0
    }
}

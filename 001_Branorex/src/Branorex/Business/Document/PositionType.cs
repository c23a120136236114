/*
 * Lists the positioning options: NoMargin, MarginTop, MarginBottom or Margin.
 */
namespace Branorex.Business.Document
{
    public enum PositionType
    {
        NoMargin,
        MarginTop,
        MarginBottom,
        Margin
    }
}

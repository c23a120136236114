/*
 * Vertical position with explicit values: Top 0, Center 1, Bottom 2.
 */
namespace Branorex.Graph
{
    public enum VerticalPositionType
    {
        Top = 0, Center = 1, Bottom = 2
    }
}

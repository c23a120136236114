/*
 * Horizontal position with explicit values: Left 0, Center 1, Right 2.
 */
namespace Branorex.Graph
{
    public enum HorizontalPositionType
    {
        Left = 0, Center = 1, Right = 2
    }
}

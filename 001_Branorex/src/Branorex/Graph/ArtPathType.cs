/*
 * Path shapes: rounded rectangles, tab variants and clipped shapes. RoundedRectangle is 0.
 */
namespace Branorex.Graph
{
    public enum ArtPathType
    {
        RoundedRectangle,
        TabWithTwoRounds,
        TabWithTwoSmoothRounds,
        TabClipped,
        RectangleClipped,
        RoundedRectangleWithBigRadius
    }
}

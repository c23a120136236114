/*
 * Horizontal glare position. Center is declared first, so it is 0 and the default.
 */
namespace Branorex.Business.Operations
{
    public enum GlareHorizontalPos
    {
        Center, Left, Right
    }
}

/*
 * Side an icon aligns to: Left (0 and the default) or Right.
 */
namespace Branorex.Business.Operations
{
    public enum IconAlignment
    {
        Left,
        Right
    }
}

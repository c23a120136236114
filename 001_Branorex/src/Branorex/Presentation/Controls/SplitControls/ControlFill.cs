/*
 * Side a split control fills: Left (0 and the default) or Right.
 */
namespace Branorex.Presentation.Controls.SplitControls
{
    public enum ControlFill
    {
        Left,
        Right
    }
}

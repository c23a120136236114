/*
 * Layout direction for dialog controls: Horizontal (0) or Vertical.
 */
namespace Branorex.Presentation.Controls.UniversalDialogControls
{
    public enum ControlsDirection
    {
        Horizontal,
        Vertical
    }
}

/*
 * Slider orientation: Vertical (0 and the default) or Horizontal.
 */
namespace Branorex.Presentation.Dialogs.ColorDialog
{
    public enum SliderPosition
    {
        Vertical, Horizontal
    }
}

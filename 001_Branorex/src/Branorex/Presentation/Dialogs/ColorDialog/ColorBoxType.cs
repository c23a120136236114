/*
 * Color box mode: Hue (0 and the default) or Brightness.
 */
namespace Branorex.Presentation.Dialogs.ColorDialog
{
    public enum ColorBoxType
    {
        Hue, Brightness
    }
}

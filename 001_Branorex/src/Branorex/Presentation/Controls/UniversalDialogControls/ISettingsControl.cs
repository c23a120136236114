/*
 * Settings control that reports its current value as a string.
 */
namespace Branorex.Presentation.Controls.UniversalDialogControls
{
    public interface ISettingsControl
    {
        string GetSettingsValue();
    }
}

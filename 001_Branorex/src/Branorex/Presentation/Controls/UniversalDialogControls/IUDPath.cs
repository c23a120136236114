/*
 * Identifies a dialog and a command by their names.
 */
namespace Branorex.Presentation.Controls.UniversalDialogControls
{
    public interface IUDPath
    {
        string DialogName { get; set; }
        string CommandName { get; set; }
    }
}

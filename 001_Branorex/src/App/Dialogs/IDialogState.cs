/*
 * Reports through DialogLoaded whether a dialog has finished loading.
 */
namespace App.Dialogs
{
    public interface IDialogState
    {
		bool DialogLoaded { get; }
    }
}

/*
 * Callback taking a flag that selects panel mode for the options view.
 */
namespace Branorex.Presentation.Dialogs
{
    public delegate void SetOptionsViewModeDelegate(bool usePanelMode);
}

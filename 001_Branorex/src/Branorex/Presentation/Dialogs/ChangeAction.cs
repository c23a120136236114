/*
 * Dialog change actions: none, set a list value, or set or cancel a preview.
 */
using System.Windows.Forms;

namespace Branorex.Presentation.Dialogs
{
    public enum ChangeAction
    {
        None,
        SetListValue,
        SetPreview,
        CancelPreview
    }
}

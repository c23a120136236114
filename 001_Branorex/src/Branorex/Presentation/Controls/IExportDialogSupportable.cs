/*
 * Implementers apply pending export dialog changes when ApplyDialogChanges is called.
 */
namespace Branorex.Presentation.Controls
{
    internal interface IExportDialogSupportable
    {
        void ApplyDialogChanges();
    }
}

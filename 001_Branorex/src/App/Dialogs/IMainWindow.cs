/*
 * Main-window contract: the Form, preview controls, a file-dialog extender, the modal owner, the
 * ribbon host and status text. InvokeRequired and Invoke let callers move work onto the window's
 * thread.
 */
using System;
using System.Windows.Forms;
using Branorex.Ribbon;

namespace App.Dialogs
{
    public interface IMainWindow : IWin32Window
	{
		Form Form { get; }

		Branorex.Presentation.Controls.ArtPreview PreviewControl { get; }

        Branorex.Browser.BranorexBrowser PreviewBrowser { get; }

		Branorex.Presentation.Controls.FileDialogExtender FileDialogExtender { get; set; }

		IWin32Window ModalControl { get; }

		void SetStatus(string status);
		void RefreshRibbon();

		RibbonHost RibbonController { get; }

		bool InvokeRequired { get; }

		object Invoke(Delegate method);
	}
}

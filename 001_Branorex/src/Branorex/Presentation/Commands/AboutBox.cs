/*
 * Command that runs with no project open; it shows the About dialog modally over the main form's
 * ModalControl and disposes it once closed.
 */
using Branorex.Patterns;
using Branorex.Presentation.Controllers;
using Branorex.Presentation.Dialogs;

namespace Branorex.Presentation.Commands
{
	/// <summary>
	/// Shows the About box.
	/// </summary>
	public sealed class AboutBox : CommandBase
	{
		public AboutBox()
		{
		}

		protected override bool RequireProject
		{
			get { return false; }
		}

		protected override void Execute()
		{
			using (var dialog = new AboutDialog())
			{
				dialog.ShowDialog(Singleton<AppControllers>.Instance.MainForm.ModalControl);
			}
		}
	}
}

/*
 * Command that runs with no project open; it shows the activation dialog modally over the main
 * form's ModalControl and disposes it once closed.
 */
using Branorex.Patterns;
using Branorex.Presentation.Controllers;
using Branorex.Presentation.Dialogs;

namespace Branorex.Presentation.Commands
{
	/// <summary>
	/// Opens the licence activation dialog.
	/// </summary>
	public sealed class Activation : CommandBase
	{
		public Activation()
		{
		}

		protected override bool RequireProject
		{
			get { return false; }
		}

		protected override void Execute()
		{
			using (var dialog = new ActivationDialog())
			{
				dialog.ShowDialog(Singleton<AppControllers>.Instance.MainForm.ModalControl);
			}
		}
	}
}

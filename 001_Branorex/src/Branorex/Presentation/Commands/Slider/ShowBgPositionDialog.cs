/*
 * The command is enabled while a slider is active. Execute picks the header dialog when that
 * slider is a Business.Header.Header and the collage dialog otherwise. It shows the dialog modally
 * over the main form's ModalControl, ignores its result and disposes it on return.
 */
using Branorex.Patterns;
using Branorex.Presentation.Controllers;
using Branorex.Presentation.Dialogs.SlideBg;

namespace Branorex.Presentation.Commands.Slider
{
	/// <summary>
	/// Opens the background picture dialog of the active slider: the header's or the collage's.
	/// </summary>
	public sealed class ShowBgPositionDialog : CommandBase
	{
		public ShowBgPositionDialog()
		{
		}

		protected override void UpdateEnabled()
		{
			this.Enabled = Singleton<AppControllers>.Instance.CollageController.ActiveSlider != null;
		}

		protected override void Execute()
		{
			bool header = Singleton<AppControllers>.Instance.CollageController.ActiveSlider is Business.Header.Header;
			// The cast to the shared base type gives both branches of the conditional one type.
			using (EditSlideBgPictureDialog dialog = header ? (EditSlideBgPictureDialog) new EditHeaderSlideBgDialog() : new EditCollageSlideBgDialog())
			{
				dialog.ShowDialog(Singleton<AppControllers>.Instance.MainForm.ModalControl);
			}
		}
	}
}

/*
 * Enabling checks ActiveSliderController, while the dialog choice checks the type of ActiveSlider.
 * A Header gets AddHeaderSlideDialog, and any other slider gets AddCollageSlideDialog. Either
 * dialog is shown modally over the main form's ModalControl and disposed once it closes.
 */
using Branorex.Patterns;
using Branorex.Presentation.Controllers;
using Branorex.Presentation.Dialogs.SlideBg;

namespace Branorex.Presentation.Commands.Slider
{
	/// <summary>
	/// Opens the add slide dialog of the active slider: the header's or the collage's.
	/// </summary>
	public class ShowNewSlideDialog : CommandBase
	{
		public ShowNewSlideDialog()
		{
		}

		protected override void UpdateEnabled()
		{
			this.Enabled = Singleton<AppControllers>.Instance.CollageController.ActiveSliderController != null;
		}

		protected override void Execute()
		{
			bool header = Singleton<AppControllers>.Instance.CollageController.ActiveSlider is Business.Header.Header;
			// Both dialogs are used through EditSlideBgPictureDialog, and the cast lets the
			// conditional produce that common type.
			using (EditSlideBgPictureDialog dialog = header ? (EditSlideBgPictureDialog) new AddHeaderSlideDialog() : new AddCollageSlideDialog())
			{
				dialog.ShowDialog(Singleton<AppControllers>.Instance.MainForm.ModalControl);
			}
		}
	}
}

using Branorex.Patterns;
using Branorex.Presentation.Controllers;
using Branorex.Presentation.Dialogs.SlideBg;

namespace Branorex.Presentation.Commands.Header.SlideShow
{
	/// <summary>
	/// Puts a picture from a file as the header's slide: opens the header's add slide dialog.
	/// </summary>
	public sealed class AddSlide : CommandBase
	{
		public AddSlide()
		{
		}

		protected override void UpdateEnabled()
		{
			this.Enabled = Singleton<AppControllers>.Instance.HeaderController.SliderObject != null;
		}

		protected override void Execute()
		{
			using (var dialog = new AddHeaderSlideDialog())
			{
				dialog.ShowDialog(Singleton<AppControllers>.Instance.MainForm.ModalControl);
			}
		}
	}
}

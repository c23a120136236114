namespace Branorex.Presentation.Commands.Header.SlideShow
{
	/// <summary>
	/// Shows the slider's side panel.
	/// </summary>
	public sealed class SliderDialog : UniversalDialogBase
	{
		public SliderDialog()
		{
		}
	}
}

namespace Branorex.Presentation.Commands.Slider.SlideShow
{
	/// <summary>
	/// Removes the slide being edited from the active slider.
	/// </summary>
	public sealed class RemoveActiveSlide : SliderCommandBase
	{
		public RemoveActiveSlide()
		{
		}

		protected override void UpdateEnabled()
		{
			base.UpdateEnabled();
			this.Enabled = this.Enabled && this.Controller.ActiveSlide != null;
		}

		protected override void Execute()
		{
			this.RemoveActiveSlide();
		}
	}
}

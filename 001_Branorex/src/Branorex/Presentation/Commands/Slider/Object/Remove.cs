/*
 * Removes the selected shape from the active slide's Shapes and clears the selection.
 * UpdateEnabled requires a controller, an active slide and a selected shape, and Execute relies on
 * that without checking again.
 */
using Branorex.Patterns;
using Branorex.Presentation.Controllers;

namespace Branorex.Presentation.Commands.Slider.Object
{
	/// <summary>
	/// Removes the selected object from the slide being edited.
	/// </summary>
	public sealed class Remove : SliderCommandBase
	{
		public Remove()
		{
		}

		protected override void UpdateEnabled()
		{
			this.Enabled = this.Controller != null && this.Controller.ActiveSlide != null && Singleton<AppControllers>.Instance.SliderEditorController.SelectedShape != null;
		}

		protected override void Execute()
		{
			this.Controller.ActiveSlide.Shapes.Remove(Singleton<AppControllers>.Instance.SliderEditorController.SelectedShape);
			// Cleared after removal, so the selection no longer names a shape that is off the
			// slide.
			Singleton<AppControllers>.Instance.SliderEditorController.SelectedShape = null;
		}
	}
}

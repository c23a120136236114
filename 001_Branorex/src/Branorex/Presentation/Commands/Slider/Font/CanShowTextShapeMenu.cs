using Branorex.Business.Header;
using Branorex.Patterns;
using Branorex.Presentation.Controllers;

namespace Branorex.Presentation.Commands.Slider.Font
{
	/// <summary>
	/// Enabled while the shape selected on the slide is a text shape.
	/// </summary>
	public sealed class CanShowTextShapeMenu : CommandBase
	{
		public CanShowTextShapeMenu()
		{
		}

		protected override void UpdateEnabled()
		{
			this.Enabled = Singleton<AppControllers>.Instance.SliderEditorController.SelectedShape is ShapeText;
		}
	}
}

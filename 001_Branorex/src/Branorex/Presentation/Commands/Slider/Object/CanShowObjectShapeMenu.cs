using Branorex.Business.Header;
using Branorex.Patterns;
using Branorex.Presentation.Controllers;

namespace Branorex.Presentation.Commands.Slider.Object
{
	/// <summary>
	/// Enabled while the shape selected on the slide is a picture object.
	/// </summary>
	public sealed class CanShowObjectShapeMenu : CommandBase
	{
		public CanShowObjectShapeMenu()
		{
		}

		protected override void UpdateEnabled()
		{
			this.Enabled = Singleton<AppControllers>.Instance.SliderEditorController.SelectedShape is ShapeImage;
		}
	}
}

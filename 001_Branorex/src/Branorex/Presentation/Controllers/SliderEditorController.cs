using Branorex.Business.Header;

namespace Branorex.Presentation.Controllers
{
	/// <summary>
	/// The shape selected on the slide being edited.
	/// </summary>
	public sealed class SliderEditorController
	{
		public Shape SelectedShape { get; set; }
	}
}

using System.Drawing;
using System.Windows.Forms;
using Branorex.Business.Header;
using Branorex.Patterns;
using Branorex.Presentation.Controllers;
using Branorex.Presentation.Dialogs.SlideBg;

namespace Branorex.Presentation.Commands.Slider.Object
{
	/// <summary>
	/// Picks a picture file and puts it on the active slide as a new object of the picture's size,
	/// which becomes the selected shape.
	/// </summary>
	public sealed class LoadObjectFromFile : SliderCommandBase
	{
		public LoadObjectFromFile()
		{
		}

		protected override void UpdateEnabled()
		{
			this.Enabled = this.Controller != null && this.Controller.ActiveSlide != null;
		}

		protected override void Execute()
		{
			using (var dialog = new OpenFileDialog { Filter = LoadFromFileBase.ImageFilter })
			{
				Bitmap picture = dialog.ShowDialog() == DialogResult.OK ? SlideImageHelper.ReadPicture(dialog.FileName) : null;
				if (picture == null)
				{
					return;
				}
				var shape = new ShapeImage { Size = picture.Size };
				shape.LayersManager.ImageLayer.Source = picture;
				shape.LayersManager.ImageLayer.Enabled = true;
				this.Controller.ActiveSlide.Shapes.Add(shape);
				Singleton<AppControllers>.Instance.SliderEditorController.SelectedShape = shape;
			}
		}
	}
}

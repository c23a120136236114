using System.Drawing;
using System.IO;
using Branorex.Graph.Paint.Layers.InnerEffects;

namespace Branorex.Presentation.Commands.Slider
{
	/// <summary>
	/// A layer list whose values are picture files: the chosen file becomes the layer's source.
	/// </summary>
	public abstract class ImageLayerListBase : LayerListBase
	{
		protected override void SetOptionValue(string value)
		{
			base.SetOptionValue(value);
			var layer = this.GetLayer() as AbstractInnerImageLayer;
			if (layer != null && !string.IsNullOrEmpty(value) && File.Exists(value))
			{
				layer.Source = new Bitmap(value);
			}
		}
	}
}

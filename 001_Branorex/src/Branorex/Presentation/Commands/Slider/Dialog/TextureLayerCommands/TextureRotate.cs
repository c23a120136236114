/*
 * Converts a texture layer's rotation to and from text using ObjectRotate enum names, and reports
 * null for a disabled layer.
 */
using System;
using Branorex.Graph.ImageManipulation;
using Branorex.Graph.Paint.Layers;
using Branorex.Graph.Paint.Layers.InnerEffects;

namespace Branorex.Presentation.Commands.Slider.Dialog.TextureLayerCommands
{
	public sealed class TextureRotate : DialogCommand
	{
		public TextureRotate()
		{
		}

		protected override void ApplyValue(AbstractLayer layer, string stringValue)
		{
			((TextureLayer) layer).Rotate = (ObjectRotate) Enum.Parse(typeof (ObjectRotate), stringValue, true);
		}

		protected override string GetValueText(AbstractLayer layer)
		{
			if (!layer.Enabled)
			{
				return null;
			}
			return ((TextureLayer) layer).Rotate.ToString();
		}

		protected override Type LayerType
		{
			get { return typeof (TextureLayer); }
		}
	}
}

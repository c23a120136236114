/*
 * Shows a texture layer's scale as a percentage over a stored factor, so input 150 stores 1.5 and
 * a stored 0.5 reads back as 50. A disabled layer reads as null.
 */
using System;
using Branorex.Graph.Paint.Layers;
using Branorex.Graph.Paint.Layers.InnerEffects;

namespace Branorex.Presentation.Commands.Slider.Dialog.TextureLayerCommands
{
	public sealed class TextureScale : FloatParsable
	{
		public TextureScale()
		{
		}

		protected override Type LayerType
		{
			get { return typeof (TextureLayer); }
		}

		protected override void Apply(AbstractLayer layer, float floatValue)
		{
			((TextureLayer) layer).Scale = floatValue/100;
		}

		protected override float? GetLayerValue(AbstractLayer layer)
		{
			if (!layer.Enabled)
			{
				return null;
			}
			return ((TextureLayer) layer).Scale*100;
		}
	}
}

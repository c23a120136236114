/*
 * Gets and sets a layer's integer transparency, and reports null while the layer is disabled.
 */
using System;
using Branorex.Graph.Paint.Layers;
using Branorex.Graph.Paint.Layers.InnerEffects;
using Branorex.Presentation.Commands.Header.Dialog;

namespace Branorex.Presentation.Commands.Slider.Dialog.TextureLayerCommands
{
	public sealed class TextureTransparency : IntParsable
	{
		public TextureTransparency()
		{
		}

		protected override Type LayerType
		{
			get { return typeof (TextureLayer); }
		}

		protected override void Apply(AbstractLayer layer, int intValue)
		{
			// Transparency lives on AbstractLayer, so unlike the other texture commands this makes
			// no cast and cannot throw on a non-texture layer.
			layer.Transparency = intValue;
		}

		protected override int? GetValue(AbstractLayer layer)
		{
			if (!layer.Enabled)
			{
				return null;
			}
			return layer.Transparency;
		}
	}
}

/*
 * Connects an integer slider to the saturation of a texture layer's colour effect, reading it back
 * only for an enabled layer in Normal blend mode.
 */
using System;
using Branorex.Graph.ImageManipulation;
using Branorex.Graph.Paint.Layers;
using Branorex.Graph.Paint.Layers.InnerEffects;
using Branorex.Graph.Paint.ImageEffects;
using Branorex.Presentation.Commands.Header.Dialog;

namespace Branorex.Presentation.Commands.Slider.Dialog.TextureLayerCommands
{
	public sealed class TextureColorSaturation : IntParsable
	{
		protected override Type LayerType
		{
			get
			{
				return typeof (TextureLayer);
			}
		}

	    protected override void Apply(AbstractLayer layer, int value)
		{
			var textureLayer = layer as TextureLayer;
			if (textureLayer == null)
			{
				return;
			}

			// A new ColorEffect replaces the old one, copying its colour, colour weight and
			// enabled flag so only saturation changes; a non-texture layer is skipped.
			textureLayer.ColorEffect =
				new ColorEffect
					{
						Color = textureLayer.ColorEffect.Color,
						ColorWeight = textureLayer.ColorEffect.ColorWeight,
						Saturation = value,
						Enabled = textureLayer.ColorEffect.Enabled
					};
		}

	    protected override int? ReadValue(AbstractLayer layer)
		{
			if (layer.Enabled && layer.BlendMode == BlendMode.Normal)
			{
				return (int) ((TextureLayer) layer).ColorEffect.Saturation;
			}

			return null;
		}
	}
}

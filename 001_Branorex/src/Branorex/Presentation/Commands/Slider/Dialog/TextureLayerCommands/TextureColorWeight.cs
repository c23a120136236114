/*
 * Connects an integer slider to the colour weight of a texture layer's colour effect, shown only
 * for an enabled layer in Normal blend mode.
 */
using System;
using Branorex.Graph.ImageManipulation;
using Branorex.Graph.Paint.Layers;
using Branorex.Graph.Paint.Layers.InnerEffects;
using Branorex.Graph.Paint.ImageEffects;
using Branorex.Presentation.Commands.Header.Dialog;

namespace Branorex.Presentation.Commands.Slider.Dialog.TextureLayerCommands
{
	public sealed class TextureColorWeight : IntParsable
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

			// The effect is rebuilt with colour, saturation and enabled flag carried over, so only
			// the weight takes the new value; other layer types are ignored.
			textureLayer.ColorEffect =
				new ColorEffect
				{
					Color = textureLayer.ColorEffect.Color,
					Saturation = textureLayer.ColorEffect.Saturation,
					ColorWeight = value,
					Enabled = textureLayer.ColorEffect.Enabled
				};
		}

	    protected override int? ReadValue(AbstractLayer layer)
		{
			if (layer.Enabled && layer.BlendMode == BlendMode.Normal)
			{
				return (int) ((TextureLayer) layer).ColorEffect.ColorWeight;
			}

			return null;
		}
	}
}

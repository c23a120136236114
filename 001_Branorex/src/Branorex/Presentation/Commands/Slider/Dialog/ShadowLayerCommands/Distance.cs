/*
 * Links an integer slider to a shadow layer's distance. Apply writes the value, and ReadValue
 * reads it back under the same enabled and black-colour condition that the angle command uses.
 */
using System;
using Branorex.Graph.Paint.Layers;
using Branorex.Graph.Paint.Layers.OuterEffects.LightEffects;
using Branorex.Presentation.Commands.Header.Dialog;

namespace Branorex.Presentation.Commands.Slider.Dialog.ShadowLayerCommands
{
	public sealed class Distance : IntParsable
	{
		protected override Type LayerType
		{
			get
			{
				return typeof (ShadowLayer);
			}
		}

	    protected override void Apply(AbstractLayer layer, int value)
		{
			var shadowLayer = layer as ShadowLayer;
			// Both methods throw ArgumentException when handed a layer that is not a ShadowLayer.
			if (shadowLayer == null)
			{
				throw new ArgumentException();
			}
			shadowLayer.Distance = value;
		}

	    protected override int? ReadValue(AbstractLayer layer)
		{
			var shadowLayer = layer as ShadowLayer;
			if (shadowLayer == null)
			{
				throw new ArgumentException();
			}

			if (layer.Enabled && shadowLayer.Color == System.Drawing.Color.Black)
			{
				return (int) shadowLayer.Distance;
			}

			return null;
		}
	}
}

/*
 * Connects a float slider to a shadow layer's angle. Apply writes the value into the layer, and
 * GetLayerValue reads it back only for an enabled layer whose shadow colour is exactly black.
 */
using System;
using Branorex.Graph.Paint.Layers;
using Branorex.Graph.Paint.Layers.OuterEffects.LightEffects;

namespace Branorex.Presentation.Commands.Slider.Dialog.ShadowLayerCommands
{
	public sealed class Angle : FloatParsable
	{
		protected override Type LayerType
		{
			get
			{
				return typeof (ShadowLayer);
			}
		}

	    protected override void Apply(AbstractLayer layer, float value)
		{
			var shadowLayer = layer as ShadowLayer;
			if (shadowLayer == null)
			{
				throw new ArgumentException();
			}
			shadowLayer.Angle = value;
		}

	    protected override float? GetLayerValue(AbstractLayer layer)
		{
			var shadowLayer = layer as ShadowLayer;
			if (shadowLayer == null)
			{
				throw new ArgumentException();
			}

			// Any other colour, or a disabled layer, yields null instead of an angle.
			if (layer.Enabled && shadowLayer.Color == System.Drawing.Color.Black)
			{
				return shadowLayer.Angle;
			}

			return null;
		}
	}
}

/*
 * Maps a float slider value onto a shadow layer's blur size at four slider units per blur unit.
 */
using System;
using Branorex.Graph.Paint.Layers;
using Branorex.Graph.Paint.Layers.OuterEffects.LightEffects;

namespace Branorex.Presentation.Commands.Slider.Dialog.ShadowLayerCommands
{
	public sealed class Size : FloatParsable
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
			shadowLayer.BlurSize = value / 4;
		}

	    protected override float? GetLayerValue(AbstractLayer layer)
		{
			var shadowLayer = layer as ShadowLayer;
			if (shadowLayer == null)
			{
				throw new ArgumentException();
			}

			int? intResult = null;

            if (layer.Enabled)
                intResult = (int)(shadowLayer.BlurSize * 4 + 0.5);

			if (intResult != null)
			{
				return intResult.Value;
			}

			return null;
		}
	}
}

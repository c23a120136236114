/*
 * Binds an integer slider to a shadow layer's transparency, a property read and written through
 * the AbstractLayer base.
 */
using System;
using Branorex.Graph.Paint.Layers;
using Branorex.Graph.Paint.Layers.OuterEffects.LightEffects;
using Branorex.Presentation.Commands.Header.Dialog;

namespace Branorex.Presentation.Commands.Slider.Dialog.ShadowLayerCommands
{
	public sealed class Transparency : IntParsable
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
			// There is no type check here, so any layer passed in is changed.
			layer.Transparency = value;
		}

	    protected override int? ReadValue(AbstractLayer layer)
		{
		    if (!layer.Enabled)
                return null;

            return layer.Transparency;
		}
	}
}

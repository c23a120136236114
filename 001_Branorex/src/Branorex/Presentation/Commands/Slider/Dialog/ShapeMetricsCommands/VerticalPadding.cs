/*
 * Drives a text block's vertical padding from an integer slider. Both methods ignore the layer
 * argument and act on whatever GetCurrentDomElement returns.
 */
using System;
using Branorex.Business.Header;
using Branorex.Graph.Paint.Layers;
using Branorex.Graph.Paint.Layers.InnerEffects;
using Branorex.Presentation.Commands.Header.Dialog;

namespace Branorex.Presentation.Commands.Slider.Dialog.ShapeMetricsCommands
{
	public sealed class VerticalPadding : IntParsable
	{
		protected override Type LayerType
		{
			get
			{
				return typeof (ColorLayer);
			}
		}

	    protected override void Apply(AbstractLayer layer, int value)
		{
            var textblock = GetCurrentDomElement() as Textblock;
			// If that element is not a Textblock, the new value is dropped, and ReadValue below
			// reports null.
			if (textblock == null)
			{
				return;
			}

			textblock.VerticalPadding = value;
		}

	    protected override int? ReadValue(AbstractLayer layer)
		{
            var textblock = GetCurrentDomElement() as Textblock;
			if (textblock == null)
			{
				return null;
			}

			return textblock.VerticalPadding;
		}
	}
}

/*
 * Drives a text block's horizontal padding from an integer slider. Both methods ignore the layer
 * argument and work on the element returned by GetCurrentDomElement.
 */
using System;
using Branorex.Business.Header;
using Branorex.Graph.Paint.Layers;
using Branorex.Graph.Paint.Layers.InnerEffects;
using Branorex.Presentation.Commands.Header.Dialog;

namespace Branorex.Presentation.Commands.Slider.Dialog.ShapeMetricsCommands
{
	public sealed class HorizontalPadding : IntParsable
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
			// When that element is not a Textblock, Apply does nothing and ReadValue returns null.
			if (textblock == null)
			{
				return;
			}

			textblock.HorizontalPadding = value;
		}

	    protected override int? ReadValue(AbstractLayer layer)
		{
			var textblock = GetCurrentDomElement() as Textblock;
			if (textblock == null)
			{
				return null;
			}

			return textblock.HorizontalPadding;
		}
	}
}

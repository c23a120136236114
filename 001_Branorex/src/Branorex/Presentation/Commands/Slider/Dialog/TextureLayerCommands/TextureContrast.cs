/*
 * Binds an integer slider to a texture layer's contrast, reporting null while the layer is
 * disabled.
 */
using System;
using Branorex.Graph.Paint.Layers;
using Branorex.Graph.Paint.Layers.InnerEffects;
using Branorex.Presentation.Commands.Header.Dialog;

namespace Branorex.Presentation.Commands.Slider.Dialog.TextureLayerCommands
{
	public sealed class TextureContrast : IntParsable
	{
		protected override Type LayerType
		{
			get
			{
				return typeof (TextureLayer);
			}
		}

	    /// <summary>
	    /// Apply casts without a check, so it requires a TextureLayer and throws
	    /// InvalidCastException otherwise.
	    /// </summary>
	    protected override void Apply(AbstractLayer layer, int value)
		{
			((TextureLayer) layer).Contrast = value;
		}

	    protected override int? ReadValue(AbstractLayer layer)
		{
			if (!layer.Enabled)
                return null;

            return ((TextureLayer)layer).Contrast;
		}
	}
}

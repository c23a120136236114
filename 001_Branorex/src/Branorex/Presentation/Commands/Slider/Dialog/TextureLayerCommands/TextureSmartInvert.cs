/*
 * Sets a texture layer's SmartInvert flag from a parsed bool. Reading it returns the flag, or null
 * while the layer is disabled, so no value is shown for inactive layers.
 */
using System;
using Branorex.Graph.Paint.Layers;
using Branorex.Graph.Paint.Layers.InnerEffects;
using Branorex.Presentation.Commands.Header.Dialog;

namespace Branorex.Presentation.Commands.Slider.Dialog.TextureLayerCommands
{
	public sealed class TextureSmartInvert : BoolParsable
	{
		public TextureSmartInvert()
		{
		}

		protected override Type LayerType
		{
			get { return typeof (TextureLayer); }
		}

		protected override void Apply(AbstractLayer layer, bool boolValue)
		{
			((TextureLayer) layer).SmartInvert = boolValue;
		}

		protected override bool? GetValue(AbstractLayer layer)
		{
			if (!layer.Enabled)
			{
				return null;
			}
			return ((TextureLayer) layer).SmartInvert;
		}
	}
}

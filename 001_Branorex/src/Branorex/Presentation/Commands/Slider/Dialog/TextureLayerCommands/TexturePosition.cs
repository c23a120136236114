/*
 * Converts a texture layer's position to and from text: input goes through PositionType's explicit
 * string conversion, output comes from its ToString, and a disabled layer reports null.
 */
using System;
using Branorex.Graph;
using Branorex.Graph.Paint.Layers;
using Branorex.Graph.Paint.Layers.InnerEffects;

namespace Branorex.Presentation.Commands.Slider.Dialog.TextureLayerCommands
{
	public sealed class TexturePosition: DialogCommand
	{
		public TexturePosition()
		{
		}

		protected override void ApplyValue(AbstractLayer layer, string stringValue)
		{
			((TextureLayer) layer).Position = (PositionType) stringValue;
		}

		protected override string GetValueText(AbstractLayer layer)
		{
			if (!layer.Enabled)
			{
				return null;
			}
			return ((TextureLayer) layer).Position.ToString();
		}

		protected override Type LayerType
		{
			get { return typeof (TextureLayer);}
		}
	}
}

/*
 * Converts a texture layer's flip setting to and from text using ObjectFlip enum names, and
 * reports null for a disabled layer.
 */
using System;
using Branorex.Graph.ImageManipulation;
using Branorex.Graph.Paint.Layers;
using Branorex.Graph.Paint.Layers.InnerEffects;

namespace Branorex.Presentation.Commands.Slider.Dialog.TextureLayerCommands
{
	public sealed class TextureFlip : DialogCommand
	{
		public TextureFlip()
		{
		}

		protected override void ApplyValue(AbstractLayer layer, string stringValue)
		{
			((TextureLayer) layer).Flip = (ObjectFlip) Enum.Parse(typeof (ObjectFlip), stringValue, true);
		}

		protected override string GetValueText(AbstractLayer layer)
		{
			if (!layer.Enabled)
			{
				return null;
			}
			return ((TextureLayer) layer).Flip.ToString();
		}

		protected override Type LayerType
		{
			get { return typeof (TextureLayer); }
		}
	}
}

/*
 * Lets a text-based dialog control set and show a texture layer's blend mode by enum name.
 */
using System;
using Branorex.Graph.ImageManipulation;
using Branorex.Graph.Paint.Layers;
using Branorex.Graph.Paint.Layers.InnerEffects;

namespace Branorex.Presentation.Commands.Slider.Dialog.TextureLayerCommands
{
	public sealed class TextureBlendMode : DialogCommand
	{
	    protected override void ApplyText(AbstractLayer layer, string name)
		{
			// Parsing ignores case, and a name matching no BlendMode member makes Enum.Parse
			// throw.
			layer.BlendMode = (BlendMode) Enum.Parse(typeof (BlendMode), name, true);
		}

	    protected override string ReadText(AbstractLayer layer)
		{
			// A disabled layer, or one with two-colour colorizing on, gives null; otherwise the
			// cast needs a TextureLayer.
			if (layer.Enabled && !((TextureLayer) layer).ColorizeInTwoColors)
			{
				return layer.BlendMode.ToString();
			}

			return null;
		}

	    protected override Type LayerType
		{
			get
			{
				return typeof (TextureLayer);
			}
		}
	}
}

/*
 * Maps the repeat keywords no-repeat, repeat-x, repeat-y and repeat to RepeatType's NoRepeat,
 * Horizontally, Vertically and Fill, and maps them back the same way.
 */
using System;
using Branorex.Graph;
using Branorex.Graph.Paint.Layers;
using Branorex.Graph.Paint.Layers.InnerEffects;

namespace Branorex.Presentation.Commands.Slider.Dialog.TextureLayerCommands
{
	public sealed class TextureRepeat : DialogCommand
	{
		public TextureRepeat()
		{
		}

		protected override void ApplyValue(AbstractLayer layer, string stringValue)
		{
		    var texture = layer as TextureLayer;
		    // Unlike the getter, this ignores a layer that is not a TextureLayer instead of
		    // failing a cast.
		    if (texture == null)
		    {
		        return;
		    }
			
			// Matching ignores case, and an unknown keyword leaves Repeat unchanged: "REPEAT-X"
			// sets Horizontally, while "repeat-xy" does nothing.
			switch (stringValue.ToLowerInvariant())
			{
				case "no-repeat":
					texture.Repeat = RepeatType.NoRepeat;
					break;
				case "repeat-x":
					texture.Repeat = RepeatType.Horizontally;
					break;
				case "repeat-y":
					texture.Repeat = RepeatType.Vertically;
					break;
				case "repeat":
					texture.Repeat = RepeatType.Fill;
					break;
			}
		}

		protected override string GetValueText(AbstractLayer layer)
		{
			if (layer.Enabled)
			{
				switch (((TextureLayer) layer).Repeat)
				{
					case RepeatType.NoRepeat:
						return "no-repeat";
					case RepeatType.Horizontally:
						return "repeat-x";
					case RepeatType.Vertically:
						return "repeat-y";
					case RepeatType.Fill:
						return "repeat";
				}
			}

			// This is reached for a disabled layer or for a RepeatType outside the four handled
			// cases.
			return null;
		}

		protected override Type LayerType
		{
			get { return typeof (TextureLayer); }
		}
	}
}

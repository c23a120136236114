/*
 * Exposes a texture layer's second color as an HSL string option; setting it parses the string and
 * switches the layer to two-color colorizing with normal blending.
 */
using Branorex.Business.Header;
using Branorex.Graph.ImageManipulation;
using Branorex.Graph.Paint.Layers.InnerEffects;
using JetBrains.Annotations;

namespace Branorex.Presentation.Commands.Slider.ColorCommands
{
	public abstract class TextureLayerColor : AbstractColor
	{
		[CanBeNull]
		protected abstract TextureLayer GetLayer();

		#region Constructors

		protected TextureLayerColor()
		{
		}

		#endregion

		#region Public Methods

		protected override void SetOptionValue(string value)
		{
			// With no layer there is nothing to set, and GetOptionValue then returns null.
			if (this.GetLayer() == null)
			{
				return;
			}

			this.GetLayer().SecondColor = value.ParseHslColor();
			this.GetLayer().ColorizeInTwoColors = true;
			this.GetLayer().BlendMode = BlendMode.Normal;
		}

		protected override string GetOptionValue()
		{
			return this.GetLayer() != null ? this.GetLayer().SecondColor.ToHslString() : null;
		}

		#endregion
	}
}

/*
 * Holds a background color, a border color and a texture for each of three states (active, passive
 * and hovered), with no logic of its own.
 */
using Branorex.Business.Operations;

namespace Branorex.Business.Building.Colorings
{
	internal class ColoringColors
	{
		public ColorTransparency ActiveBackgroundColor { get; set; }
		public ColorTransparency ActiveBorderColor { get; set; }
		public Texture ActiveTexture { get; set; }

		public ColorTransparency PassiveBackgroundColor { get; set; }
		public ColorTransparency PassiveBorderColor { get; set; }
		public Texture PassiveTexture { get; set; }

		public ColorTransparency HoveredBackgroundColor { get; set; }
		public ColorTransparency HoveredBorderColor { get; set; }
		public Texture HoveredTexture { get; set; }
	}
}

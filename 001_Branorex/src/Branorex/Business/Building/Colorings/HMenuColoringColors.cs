/*
 * Adds a menu background color, a menu border color and a menu texture to the per-state colors.
 */
using Branorex.Business.Operations;

namespace Branorex.Business.Building.Colorings
{
	internal sealed class HMenuColoringColors : ColoringColors
	{
		public ColorTransparency MenuBackgroundColor { get; set; }
		public ColorTransparency MenuBorderColor { get; set; }
		public Texture MenuTexture { get; set; }
	}
}

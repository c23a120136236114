/*
 * Holds a ColoringType for each of the active, passive and hovered states.
 */
using Branorex.Business.Operations.Navigation.Horizontal.Item;

namespace Branorex.Business.Building.Colorings
{
	internal class ColoringData
	{
		public ColoringType Active { get; set; }
		public ColoringType Passive { get; set; }
		public ColoringType Hovered { get; set; }
	}
}

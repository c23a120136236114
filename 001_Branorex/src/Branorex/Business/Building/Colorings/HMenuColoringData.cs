/*
 * Adds Menu and Border coloring types to the three per-state coloring types.
 */
using Branorex.Business.Operations.Navigation.Horizontal.Item;

namespace Branorex.Business.Building.Colorings
{
	internal sealed class HMenuColoringData : ColoringData
	{
		public ColoringType Menu { get; set; }
		public ColoringType Border { get; set; }
	}
}

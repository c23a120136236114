/*
 * Has the same shape as the vertical item reset attributes, but every key names the sub-item
 * colors: a fill and a border color for each of the active, passive and hovered states, plus the
 * sub-item coloring list. Coloring flags are read and written through VResetColoringAttributes, so
 * a ColoringType is reduced to Color or None.
 */
namespace Branorex.Business.Building.Colorings
{
	internal sealed class VNavSubResetColoringAttributes : VResetColoringAttributes
	{
		protected override string ActiveFillColorList
		{
			get { return "NavigationVerticalSubItemActiveBackgroundColorTransparency"; }
		}

		protected override string HoveredFillColorList
		{
			get { return "NavigationVerticalSubItemHoveredBackgroundColorTransparency"; }
		}

		protected override string HoveredBorderColorList
		{
			get { return "NavigationVerticalSubItemHoveredBorderColorTransparency"; }
		}

		protected override string PassiveFillColorList
		{
			get { return "NavigationVerticalSubItemPassiveBackgroundColorTransparency"; }
		}

		protected override string PassiveBorderColorList
		{
			get { return "NavigationVerticalSubItemPassiveBorderColorTransparency"; }
		}

		protected override string ActiveBorderColorList
		{
			get { return "NavigationVerticalSubItemActiveBorderColorTransparency"; }
		}

		protected override string ColoringList
		{
			get { return "NavigationVerticalSubItemColoring"; }
		}
	}
}

/*
 * Supplies the key names for vertical navigation items to the shared vertical reset logic: a fill
 * and a border color key for each of the active, passive and hovered states, and the coloring list
 * key. Flag parsing, flag formatting and ColoringType handling are all inherited from
 * VResetColoringAttributes.
 */
namespace Branorex.Business.Building.Colorings
{
	internal sealed class VNavResetColoringAttributes : VResetColoringAttributes
	{
		protected override string ActiveFillColorList
		{
			get { return "NavigationVerticalItemActiveBackgroundColorTransparency"; }
		}

		protected override string HoveredFillColorList
		{
			get { return "NavigationVerticalItemHoveredBackgroundColorTransparency"; }
		}

		protected override string HoveredBorderColorList
		{
			get { return "NavigationVerticalItemHoveredBorderColorTransparency"; }
		}

		protected override string PassiveFillColorList
		{
			get { return "NavigationVerticalItemPassiveBackgroundColorTransparency"; }
		}

		protected override string PassiveBorderColorList
		{
			get { return "NavigationVerticalItemPassiveBorderColorTransparency"; }
		}

		protected override string ActiveBorderColorList
		{
			get { return "NavigationVerticalItemActiveBorderColorTransparency"; }
		}

		protected override string ColoringList
		{
			get { return "NavigationVerticalItemColoring"; }
		}
	}
}

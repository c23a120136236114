/*
 * Fills in the horizontal navigation key names that ResetColoringAttributes requires: one fill and
 * one border color key for each of the active, passive and hovered states, plus the coloring list
 * name.
 */
namespace Branorex.Business.Building.Colorings
{
	internal sealed class HNavResetColoringAttributes : ResetColoringAttributes
	{
		/// <summary>
		/// These two keys must stay compile-time constants because ToMenuColoringName uses them as
		/// case labels.
		/// </summary>
		protected const string MenuBorderColorKey = "HNavMenuBorderColorTransparency";
		protected const string MenuBackgroundColorKey = "HNavMenuBackgroundColorTransparency";

		protected override string ActiveFillColorList
		{
			get { return "HNavItemActiveBackgroundColorTransparency"; }
		}

		protected override string HoveredFillColorList
		{
			get { return "HNavItemHoveredBackgroundColorTransparency"; }
		}

		protected override string HoveredBorderColorList
		{
			get { return "HNavItemHoveredBorderColorTransparency"; }
		}

		protected override string PassiveFillColorList
		{
			get { return "HNavItemPassiveBackgroundColorTransparency"; }
		}

		protected override string PassiveBorderColorList
		{
			get { return "HNavItemPassiveBorderColorTransparency"; }
		}

		protected override string ActiveBorderColorList
		{
			get { return "HNavItemActiveBorderColorTransparency"; }
		}

		protected override string ColoringList
		{
			get { return "NavigationHorizontalItemColoring"; }
		}

		/// <summary>
		/// Maps both menu color keys to "Menu"; any other name goes to the base implementation, and
		/// its result is returned unchanged.
		/// </summary>
		protected override string ToMenuColoringName(string name)
		{
			switch (name)
			{
				case MenuBorderColorKey:
				case MenuBackgroundColorKey:
					return "Menu";

				default:
					return base.ToMenuColoringName(name);
			}
		}
	}
}

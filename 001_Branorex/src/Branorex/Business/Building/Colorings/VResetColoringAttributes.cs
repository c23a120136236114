/*
 * Stores vertical coloring as a text flag in which "true" means no coloring; every other
 * ColoringType is written as "false" and read back as Color.
 */
using Branorex.Business.Operations.Navigation.Horizontal.Item;

namespace Branorex.Business.Building.Colorings
{
	internal abstract class VResetColoringAttributes : ResetColoringAttributes
	{
		protected VResetColoringAttributes()
		{
		}

		protected override string FormatColoringFlag(ColoringType coloringType)
		{
			return coloringType != ColoringType.None ? "false" : "true";
		}

		/// <summary>
		/// Any string other than exactly "false", including null or "False", parses as None.
		/// </summary>
		protected override ColoringType ParseColoringFlag(string s)
		{
			return s == "false"
				? ColoringType.Color
				: ColoringType.None;
		}

		/// <summary>
		/// Collapses every type other than None to Color, which matches what parsing a formatted
		/// flag returns.
		/// </summary>
		protected override ColoringType NormalizeColoringType(ColoringType coloringType)
		{
			return coloringType != ColoringType.None ? ColoringType.Color : ColoringType.None;
		}
	}
}

using System;
using System.Collections.Generic;
using Branorex.Business.Core.Data;
using Branorex.Business.Operations.Navigation.Horizontal.Item;

namespace Branorex.Business.Building.Colorings
{
	/// <summary>
	/// Resets the colouring attribute of a menu's colour lists: the colouring of each state
	/// (Active, Passive, Hovered...) is read from the ColoringList entry, where it is stored under
	/// the state's name, and written, normalized, to every colour list of that state.
	/// </summary>
	internal abstract class ResetColoringAttributes
	{
		public const string ColoringAttribute = "Coloring";

		protected abstract string ActiveFillColorList { get; }

		protected abstract string HoveredFillColorList { get; }

		protected abstract string HoveredBorderColorList { get; }

		protected abstract string PassiveFillColorList { get; }

		protected abstract string PassiveBorderColorList { get; }

		protected abstract string ActiveBorderColorList { get; }

		protected abstract string ColoringList { get; }

		/// <summary>
		/// The state (a property name of ColoringData) whose colouring the list follows, or null for
		/// a list that follows none.
		/// </summary>
		protected virtual string ToMenuColoringName(string name)
		{
			if (name == ActiveFillColorList || name == ActiveBorderColorList)
			{
				return "Active";
			}

			if (name == PassiveFillColorList || name == PassiveBorderColorList)
			{
				return "Passive";
			}

			if (name == HoveredFillColorList || name == HoveredBorderColorList)
			{
				return "Hovered";
			}

			return null;
		}

		protected virtual string FormatColoringFlag(ColoringType coloringType)
		{
			return coloringType.ToString();
		}

		protected virtual ColoringType ParseColoringFlag(string s)
		{
			return (ColoringType) Enum.Parse(typeof(ColoringType), s, true);
		}

		protected virtual ColoringType NormalizeColoringType(ColoringType coloringType)
		{
			return coloringType;
		}

		/// <summary>
		/// Entries are keyed by list name; a state without a stored colouring leaves its lists as
		/// they are.
		/// </summary>
		public void Reset(DataEntry data)
		{
			KeyValuePair<string, IDictionary<string, string>> coloring;
			if (!data.TryGetValue(ColoringList, out coloring))
			{
				return;
			}

			foreach (var entry in data)
			{
				string coloringName = ToMenuColoringName(entry.Key);
				string flag;
				if (coloringName != null && coloring.Value.TryGetValue(coloringName, out flag))
				{
					entry.Value.Value[ColoringAttribute] = FormatColoringFlag(NormalizeColoringType(ParseColoringFlag(flag)));
				}
			}
		}
	}
}

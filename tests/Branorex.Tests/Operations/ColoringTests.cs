/*
 * Checks the coloring reset steps on a DataEntry. Each step reads a navigation coloring list and
 * writes each state's value into the Coloring key of the matching transparency list. Entry builds
 * the data with an empty dictionary under each name.
 */
using System.Collections.Generic;
using Branorex.Business.Building.Colorings;
using Branorex.Business.Core.Data;
using Xunit;

namespace Branorex.Tests.Operations
{
	public class ColoringTests
	{
		/// <summary>
		/// Each name maps to a pair of that name and an empty dictionary, so any key found
		/// afterwards was written by the reset.
		/// </summary>
		private static DataEntry Entry(params string[] lists)
		{
			var data = new DataEntry();
			foreach (string list in lists)
			{
				data[list] = new KeyValuePair<string, IDictionary<string, string>>(list, new Dictionary<string, string>());
			}

			return data;
		}

		[Fact]
		public void HorizontalMenuStatesAndBarTakeTheirStoredColoring()
		{
			DataEntry data = Entry("NavigationHorizontalItemColoring", "HNavItemActiveBackgroundColorTransparency",
				"HNavItemHoveredBorderColorTransparency", "HNavMenuBorderColorTransparency", "HNavItemPassiveBackgroundColorTransparency", "Other");
			IDictionary<string, string> coloring = data["NavigationHorizontalItemColoring"].Value;
			coloring["Active"] = "Auto";
			coloring["Hovered"] = "None";
			coloring["Menu"] = "Color";

			// Active, Hovered and Menu each land in their own list. Passive has no coloring entry,
			// so its list stays empty, and the unrelated Other list is not touched.
			new HNavResetColoringAttributes().Reset(data);

			Assert.Equal("Auto", data["HNavItemActiveBackgroundColorTransparency"].Value["Coloring"]);
			Assert.Equal("None", data["HNavItemHoveredBorderColorTransparency"].Value["Coloring"]);
			Assert.Equal("Color", data["HNavMenuBorderColorTransparency"].Value["Coloring"]);
			Assert.Empty(data["HNavItemPassiveBackgroundColorTransparency"].Value);
			Assert.Empty(data["Other"].Value);
		}

		[Fact]
		public void VerticalMenusKeepOnlyAFlag()
		{
			DataEntry data = Entry("NavigationVerticalSubItemColoring", "NavigationVerticalSubItemActiveBorderColorTransparency",
				"NavigationVerticalSubItemPassiveBackgroundColorTransparency");
			data["NavigationVerticalSubItemColoring"].Value["Active"] = "false";
			data["NavigationVerticalSubItemColoring"].Value["Passive"] = "Auto";

			// Vertical sub-items keep only true or false: false stays false, while Auto becomes
			// true.
			new VNavSubResetColoringAttributes().Reset(data);

			Assert.Equal("false", data["NavigationVerticalSubItemActiveBorderColorTransparency"].Value["Coloring"]);
			Assert.Equal("true", data["NavigationVerticalSubItemPassiveBackgroundColorTransparency"].Value["Coloring"]);
		}

		[Fact]
		public void NothingIsResetWithoutTheColoringList()
		{
			DataEntry data = Entry("NavigationVerticalItemActiveBorderColorTransparency");

			// The coloring list is absent, so the reset has nothing to copy and the transparency
			// list stays empty.
			new VNavResetColoringAttributes().Reset(data);

			Assert.Empty(data["NavigationVerticalItemActiveBorderColorTransparency"].Value);
		}
	}
}

/*
 * Checks how settings objects called operations are made by their dotted class name through
 * OperationsMetadata. It also checks how they are saved as an Operation XML element, with a class
 * attribute and their values under attribute names, read back by Operation.FromXml, and reloaded.
 * Load is expected to reset values before reading, so an empty element yields defaults and no
 * variables. The last test fills a Formula's Variables, each holding hue, saturation and lightness
 * offsets, to build a list of colors.
 */
using System.Xml;
using Branorex.Business;
using Branorex.Business.Core;
using Branorex.Business.Operations.TestRunner.Harmony;
using Xunit;

namespace Branorex.Tests.Operations
{
	public class OperationTests
	{
		[Fact]
		public void SettingIsMadeByItsExactDottedName()
		{
			Operation operation = OperationsMetadata.CreateOperation("Navigation.Vertical.SubItem.Colors.MenubarBackgroundColor");

			Assert.IsType<Branorex.Business.Operations.Navigation.Vertical.SubItem.Colors.MenubarBackgroundColor>(operation);
			Assert.Equal("Navigation.Vertical.SubItem.Colors.MenubarBackgroundColor", operation.ClassName);
			// Each call builds a new instance, and a lowercase name gives null, so the lookup is
			// case sensitive.
			Assert.NotSame(operation, OperationsMetadata.CreateOperation(operation.ClassName));
			Assert.Null(OperationsMetadata.CreateOperation("post.borderstyle"));
		}

		[Fact]
		public void ConfigurableValuesAreSavedUnderTheirAttributeNamesAndReadBack()
		{
			var document = new XmlDocument();
			var width = (Branorex.Business.Operations.Button.WidthType) OperationsMetadata.CreateOperation("Button.WidthType");
			width.IsFixed = true;

			XmlElement element = width.Save(document);

			Assert.Equal("Operation", element.Name);
			Assert.Equal("Button.WidthType", element.GetAttribute("class"));
			// The property IsFixed is stored under the attribute IsFixedWidth, as the lowercase
			// text true, and not under its own name.
			Assert.Equal("true", element.GetAttribute("IsFixedWidth"));
			Assert.False(element.HasAttribute("IsFixed"));
			var read = (Branorex.Business.Operations.Button.WidthType) Operation.FromXml(element);
			Assert.True(read.IsFixed);
		}

		[Fact]
		public void LoadingRestartsFromDefaultsAndReadsEnumsAndVariables()
		{
			var document = new XmlDocument();
			document.LoadXml("<Operation class='Post.BorderStyle' Style='Dashed' Unknown='1'><Variable name='v' HueVal='30'>x</Variable></Operation>");
			var style = (Branorex.Business.Operations.Post.BorderStyle) Operation.FromXml(document.DocumentElement);
			Assert.Equal(Branorex.Business.Operations.CSS.BorderLineStyle.Dashed, style.Style);
			Assert.Equal("30", style.Variables["v"].Attributes["HueVal"]);
			Assert.Equal("x", style.Variables["v"].Value);

			// Loading an empty element puts Style back to Solid and clears the variables read
			// before.
			style.Load(document.CreateElement("Operation"));

			Assert.Equal(Branorex.Business.Operations.CSS.BorderLineStyle.Solid, style.Style);
			Assert.Empty(style.Variables);
			document.LoadXml("<Operation class='No.Such.Setting' />");
			Assert.Null(Operation.FromXml(document.DocumentElement));
		}

		[Fact]
		public void FormulaBuildsHarmonyColorsFromBaseAndPreviousValues()
		{
			var formula = (Formula) OperationsMetadata.CreateOperation("TestRunner.Harmony.Formula");
			formula.Variables["1"] = Shift("base", "120");
			formula.Variables["2"] = Shift("prev", "120");

			// The start color is pure red at hue 0. Variable 1 shifts the base hue by 120 to
			// green, and variable 2 shifts the previous color's hue by another 120 to blue. The
			// fourth slot, which has no variable, comes back as none.
			string[] colors = formula.BuildColors("#ff0000");

			Assert.Equal(new[] { "#ff0000", "#00ff00", "#0000ff", "none" }, colors);
		}

		private static Variable Shift(string hueBase, string hueValue)
		{
			var variable = new Variable("v");
			variable.Attributes["HueBase"] = hueBase;
			variable.Attributes["HueVal"] = hueValue;
			variable.Attributes["SatBase"] = "base";
			variable.Attributes["SatVal"] = "0";
			variable.Attributes["LightBase"] = "base";
			variable.Attributes["LightVal"] = "0";
			return variable;
		}
	}
}

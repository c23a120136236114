/*
 * Tests the style layer. StyleValue sorts a string into a type such as percentage, length or
 * color. GlyphStyle reads and writes CSS-like text and raises PropertyChanged on SetProperty.
 * ComputedStyle resolves a property from the glyph's own style first, then the stylesheet rules,
 * then inheritance and defaults.
 */
using System.Drawing;
using Branorex.Business.Document;
using Branorex.Business.Document.Style;
using Xunit;

namespace Branorex.Tests.Document
{
	public class StyleTests
	{
		[Fact]
		public void StyleValuesAreParsedByTheirForm()
		{
			Assert.Equal(StyleValueType.Percentage, new StyleValue("50 %").ValueType);
			Assert.Equal(10, new StyleValue("10px").GetIntValue());
			Assert.Equal(Color.FromArgb(255, 255, 0, 0), new StyleValue("#ff0000").GetColorValue());
			Assert.Equal("bold", new StyleValue("bold").ToString());
		}

		[Fact]
		public void StyleTextIsReadAndWrittenByPropertyName()
		{
			var changes = new System.Collections.Generic.List<GlyphStyleProperty>();
			// Text is set before the handler is attached, so only the later SetProperty is
			// recorded. ToString writes each property as "name: value", joined by semicolons, and
			// adds the space missing after margin-top's colon.
			var style = new GlyphStyle(null) { Text = "width: 50%; margin-top:10px" };
			style.PropertyChanged += (sender, property, value) => changes.Add(property);
			style.SetProperty("border-top-left-radius", "3px");

			Assert.Equal("width: 50%; margin-top: 10px; border-top-left-radius: 3px", style.ToString());
			Assert.Equal(GlyphStyleProperty.BorderTopLeftRadius, Assert.Single(changes));
			Assert.Equal("10px", style.Copy(null).GetProperty("margin-top"));
		}

		[Fact]
		public void ComputedStyleCascadesOwnStyleRulesInheritanceAndDefaults()
		{
			var document = new Business.Document.Document();
			document.Stylesheet.SetRuleText("Block", "margin-left: 3px; margin-right: 4px; color: #00ff00");
			// The #b rule targets the id and beats the Block rule for margin-left, giving 5
			// instead of 3. Margin-right still comes from the Block rule as 4.
			document.Stylesheet.SetRuleText("#b", "margin-left: 5px");
			Glyph block = document.CreateGlyph("Block");
			block.Id = "b";
			block.Style.SetProperty("margin-top", "1px");
			Glyph text = block.AppendChild(document.CreateText("x"));

			Assert.Equal(1, block.ComputedStyle.GetInt(GlyphStyleProperty.MarginTop));
			Assert.Equal(5, block.ComputedStyle.GetInt(GlyphStyleProperty.MarginLeft));
			Assert.Equal(4, block.ComputedStyle.GetInt(GlyphStyleProperty.MarginRight));
			Assert.Equal(0, block.ComputedStyle.GetInt(GlyphStyleProperty.PaddingLeft));
			// The child text inherits color from the Block rule but not margins. An unset border
			// color falls back to opaque black.
			Assert.Equal(Color.FromArgb(255, 0, 255, 0), text.ComputedStyle.GetPropertyValue(GlyphStyleProperty.Color).GetColorValue());
			Assert.Equal(0, text.ComputedStyle.GetInt(GlyphStyleProperty.MarginLeft));
			Assert.Equal(Color.FromArgb(255, 0, 0, 0), text.ComputedStyle.GetPropertyValue(GlyphStyleProperty.BorderTopColor).GetColorValue());
		}
	}
}

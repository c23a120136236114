/*
 * Checks that TextRenderer wraps text to its width and stacks the lines when rendering. It also
 * checks that OperationsToLayers turns a setting's variables into properties of the layer its type
 * names.
 */
using System.Drawing;
using System.Linq;
using Branorex.Business;
using Branorex.Business.Header;
using Branorex.Graph.Paint.Layers.InnerEffects;
using Branorex.Graph.Paint.Managers;
using Branorex.Graph.Paint.Renderers;
using Xunit;

namespace Branorex.Tests.Graph
{
	public class TextAndSettingsTests
	{
		[Fact]
		public void TextIsWrappedToTheWidthAndItsLinesAreStacked()
		{
			// With a width of 120 and zero height, the 20 pixel font forces several lines, none
			// wider than 120, that together keep every word.
			var renderer = new TextRenderer
			{
				Text = "one two three four five six",
				Font = new Font(FontFamily.GenericSansSerif, 20f, FontStyle.Regular, GraphicsUnit.Pixel),
				Size = new SizeF(120, 0)
			};
			var lines = renderer.GetLines().ToList();
			Assert.True(lines.Count > 1);
			Assert.Equal("one two three four five six", string.Join(" ", lines.Select(l => l.Text)));
			Assert.All(lines, l => Assert.True(l.Width <= 120));

			new TextLayersManager().Render(renderer, false);
			var image = renderer.RenderedImage;
			// The image must be at least about as tall as lines - 1 full line heights, and some
			// pixel must be nearly opaque ink.
			Assert.True(image.Height > renderer.GetMaxLineHeight() * 0.95f * (lines.Count - 1));
			bool ink = false;
			for (int x = 0; x < image.Width && !ink; x++)
				for (int y = 0; y < image.Height && !ink; y++)
					ink = image.GetPixel(x, y).A > 200;
			Assert.True(ink);
		}

		/// <summary>
		/// Adds nothing to Operation but its type, so the TextureLayer the test expects has to come
		/// from the type alone.
		/// </summary>
		private sealed class TextureEffectSetting : Operation
		{
		}

		[Fact]
		public void ASettingBecomesTheLayerItNames()
		{
			var setting = new TextureEffectSetting();
			// Dotted names reach nested properties, and the string values are converted to bool
			// and float.
			setting.Variables["ColorizeInTwoColors"] = new Variable("ColorizeInTwoColors") { Value = "true" };
			setting.Variables["ColorEffect.ColorWeight"] = new Variable("ColorEffect.ColorWeight") { Value = "40" };
			var layer = (TextureLayer)OperationsToLayers.GetLayer(setting);
			Assert.True(layer.ColorizeInTwoColors);
			Assert.Equal(40f, layer.ColorEffect.ColorWeight);
		}
	}
}

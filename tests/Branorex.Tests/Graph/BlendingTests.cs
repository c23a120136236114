/*
 * Checks Blender.BlendPixel one mode at a time on single packed ARGB pixels. The first argument
 * acts as the backdrop, the second as the layer, and the last as the layer's opacity.
 */
using Branorex.Graph.ImageManipulation;
using Branorex.Graph.Paint.Blenders;
using Xunit;

namespace Branorex.Tests.Graph
{
	public class BlendingTests
	{
		/// <summary>
		/// Packs the channels with the same helper the blender uses, so the expected values share
		/// its layout; red is read back with (value &gt;&gt; 16) &amp; 255.
		/// </summary>
		private static int Argb(int a, int r, int g, int b)
		{
			return PixelBuffer.ToArgb(a, r, g, b);
		}

		/// <summary>
		/// Half opacity of white over black lands at 127 or 128, depending on rounding. Zero
		/// opacity leaves the blue backdrop untouched.
		/// </summary>
		[Fact]
		public void NormalCoversAndOpacityMixes()
		{
			var half = Blender.BlendPixel(Argb(255, 0, 0, 0), Argb(255, 255, 255, 255), BlendMode.Normal, 0.5f);
			Assert.InRange((half >> 16) & 255, 127, 128);
			Assert.Equal(Argb(255, 0, 0, 255), Blender.BlendPixel(Argb(255, 0, 0, 255), Argb(255, 255, 0, 0), BlendMode.Normal, 0f));
		}

		[Fact]
		public void MultiplyDarkens()
		{
			// 128 × 128 / 255 is about 64.25, which the multiply brings to 64 on each channel.
			Assert.Equal(Argb(255, 64, 64, 64), Blender.BlendPixel(Argb(255, 128, 128, 128), Argb(255, 128, 128, 128), BlendMode.Multiply, 1f));
		}

		[Fact]
		public void OverlayAndSoftlightFollowTheBackdrop()
		{
			// Overlay multiplies a dark backdrop and screens a light one.
			Assert.Equal(Argb(255, 0, 0, 0), Blender.BlendPixel(Argb(255, 0, 0, 0), Argb(255, 200, 200, 200), BlendMode.Overlay, 1f));
			Assert.Equal(Argb(255, 255, 255, 255), Blender.BlendPixel(Argb(255, 255, 255, 255), Argb(255, 50, 50, 50), BlendMode.Overlay, 1f));
			// Mid grey in soft light leaves the backdrop as it is.
			var soft = Blender.BlendPixel(Argb(255, 90, 90, 90), Argb(255, 128, 128, 128), BlendMode.Softlight, 1f);
			Assert.InRange((soft >> 16) & 255, 89, 91);
		}

		[Fact]
		public void ColorModeTakesHueFromTheLayerAndLightnessFromTheBackdrop()
		{
			// A grey 128 backdrop with a pure red layer: the result must keep a red hue, with red
			// above green and green equal to blue. Its weighted lightness must also stay near the
			// backdrop's 128.
			var result = Blender.BlendPixel(Argb(255, 128, 128, 128), Argb(255, 255, 0, 0), BlendMode.Color, 1f);
			int r = (result >> 16) & 255, g = (result >> 8) & 255, b = result & 255;
			Assert.True(r > g && g == b);
			Assert.InRange(0.3 * r + 0.59 * g + 0.11 * b, 125, 131);
		}
	}
}

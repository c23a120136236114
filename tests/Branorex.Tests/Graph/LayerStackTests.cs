/*
 * Renders header backgrounds and shapes through their layer managers, then samples pixels to check
 * each layer. The layers covered are colour and texture with a blend mode and flip, transparency
 * and no fill, shadow offset, a two-colour texture with a mask, an outline frame, a blur and an
 * 8-bit quantizer. Checkers supplies the small texture and mask most tests use. GreyQuantizer is a
 * minimal Quantizer subclass for checking the quantize passes.
 */
using System.Drawing;
using System.Drawing.Imaging;
using Branorex.Business.Header;
using Branorex.Graph;
using Branorex.Graph.ImageManipulation;
using Xunit;

namespace Branorex.Tests.Graph
{
	public class LayerStackTests
	{
		/// <summary>
		/// A 4 by 4 texture in 2 by 2 blocks: the top-left and bottom-right blocks are white and
		/// the other two black, since (x &lt; 2) == (y &lt; 2) holds only in those two quadrants.
		/// Each call returns a new bitmap.
		/// </summary>
		private static Bitmap Checkers()
		{
			var texture = new Bitmap(4, 4, PixelFormat.Format32bppArgb);
			for (int y = 0; y < 4; y++)
				for (int x = 0; x < 4; x++)
					texture.SetPixel(x, y, (x < 2) == (y < 2) ? Color.White : Color.Black);
			return texture;
		}

		[Fact]
		public void HeaderBackgroundRendersItsColourAndTexture()
		{
			var background = new Background { Size = new SizeF(40, 20) };
			var layers = background.LayersManager;
			layers.ColorLayer.Enabled = true;
			layers.ColorLayer.Color = new ArtColor(Color.FromArgb(200, 40, 40));
			layers.TextureLayer.Enabled = true;
			layers.TextureLayer.Source = Checkers();
			layers.TextureLayer.Repeat = RepeatType.Fill;
			layers.TextureLayer.BlendMode = BlendMode.Multiply;

			using (var bitmap = new Bitmap(40, 20))
			{
				using (var graphics = Graphics.FromImage(bitmap))
				{
					background.Draw(graphics);
				}
				// White texels leave the colour, black ones multiply it to black.
				Assert.Equal(Color.FromArgb(255, 200, 40, 40), bitmap.GetPixel(1, 1));
				Assert.Equal(Color.FromArgb(255, 0, 0, 0), bitmap.GetPixel(3, 1));
				// (37, 17) also lies on a white texel, so the texture covers the whole 40 by 20
				// area and not only its first 4 pixels.
				Assert.Equal(Color.FromArgb(255, 200, 40, 40), bitmap.GetPixel(37, 17));

				// A texture mirrored left to right puts its black texels first.
				layers.TextureLayer.Flip = ObjectFlip.Horizontal;
				using (var graphics = Graphics.FromImage(bitmap))
				{
					background.Draw(graphics);
				}
				Assert.Equal(Color.FromArgb(255, 0, 0, 0), bitmap.GetPixel(1, 1));
			}
			// The colour layer has no transparency set, so the background does not count as a
			// transparent image.
			Assert.False(background.IsTransparentImage());
		}

		/// <summary>
		/// SetTransparency applies to the colour fill, giving an alpha near 255 × 50% = 127.5. It
		/// is also copied to the texture layer even though that layer is not enabled.
		/// </summary>
		[Fact]
		public void TransparencyGoesToTheFillAndNoFillClearsIt()
		{
			var background = new Background { Size = new SizeF(10, 10) };
			var layers = background.LayersManager;
			layers.ColorLayer.Enabled = true;
			layers.ColorLayer.Color = new ArtColor(Color.Blue);
			layers.TextureLayer.Source = Checkers();

			layers.SetTransparency(50);
			background.Render();
			Assert.InRange(background.RenderedImage.GetPixel(5, 5).A, 126, 129);
			Assert.Equal(50, layers.TextureLayer.Transparency);
			Assert.True(background.IsTransparentImage());

			// Once the texture blends in Overlay, a new transparency no longer reaches it and it
			// keeps 50.
			layers.TextureLayer.BlendMode = BlendMode.Overlay;
			layers.SetTransparency(20);
			Assert.Equal(50, layers.TextureLayer.Transparency);

			// null turns the colour layer to no fill, so the rendered pixel is fully clear.
			layers.SetTransparency(null);
			background.Render();
			Assert.True(layers.ColorLayer.IsNoFill);
			Assert.Equal(0, background.RenderedImage.GetPixel(5, 5).A);
		}

		/// <summary>
		/// A 20 by 20 shape with a hard shadow 10 pixels away at angle 0. The rendered area grows
		/// to 20 + 10 = 30 wide. The shape stays white at x 5, and the shadow shows black at x 25,
		/// to its right.
		/// </summary>
		[Fact]
		public void ShapeShadowFallsBehindAtItsAngleAndDistance()
		{
			var shape = new ShapeImage { Size = new SizeF(20, 20) };
			var layers = shape.LayersManager;
			layers.ColorLayer.Enabled = true;
			layers.ColorLayer.Color = new ArtColor(Color.White);
			layers.BorderLayer.Enabled = false;
			layers.ShadowLayer.Enabled = true;
			layers.ShadowLayer.Transparency = 0;
			layers.ShadowLayer.Angle = 0f;
			layers.ShadowLayer.Distance = 10f;
			layers.ShadowLayer.BlurSize = 0f;
			shape.Render();

			var area = shape.GetArea();
			Assert.Equal(30f, area.Width);
			var image = shape.RenderedImage;
			Assert.Equal(Color.FromArgb(255, 255, 255, 255), image.GetPixel(5, 10));
			Assert.Equal(Color.FromArgb(255, 0, 0, 0), image.GetPixel(25, 10));
		}

		[Fact]
		public void TextureIsColouredInTwoColoursAndMaskCutsThePicture()
		{
			var background = new Background { Size = new SizeF(8, 8) };
			var layers = background.LayersManager;
			var texture = layers.TextureLayer;
			texture.Source = Checkers();
			// Checkers holds exactly two colours, black and white; for it IsDuotone is true and
			// IsMonochrome false.
			Assert.True(texture.IsDuotone);
			Assert.False(texture.IsMonochrome);
			texture.Enabled = true;
			texture.Repeat = RepeatType.Fill;
			texture.ColorizeInTwoColors = true;
			texture.ColorEffect.Color = new ArtColor(Color.Red);
			texture.SecondColor = new ArtColor(Color.Blue);
			layers.MaskLayer.Enabled = true;
			layers.MaskLayer.Source = Checkers();
			layers.MaskLayer.Repeat = RepeatType.Fill;
			background.Render();

			// The white texels at (0, 0) and (2, 2) come out in the second colour, blue. (2, 0)
			// has alpha 0 where the mask cuts the picture.
			var image = background.RenderedImage;
			Assert.Equal(Color.FromArgb(255, 0, 0, 255), image.GetPixel(0, 0));
			Assert.Equal(0, image.GetPixel(2, 0).A);
			Assert.Equal(Color.FromArgb(255, 0, 0, 255), image.GetPixel(2, 2));
		}

		[Fact]
		public void OutlineFramesAPictureOutsideItsEdges()
		{
			var outline = new Outline();
			outline.LayersManager.BorderLayer.Width = 2;
			outline.LayersManager.BorderLayer.Color = new ArtColor(Color.Red);
			using (var picture = new Bitmap(20, 10))
			using (var canvas = new Bitmap(30, 20))
			{
				using (var graphics = Graphics.FromImage(picture))
					graphics.Clear(Color.Blue);
				using (var graphics = Graphics.FromImage(canvas))
					outline.Draw(graphics, picture, new Point(5, 5));
				// The picture stays where it is drawn (5..24); the 2 pixel frame lies around it.
				Assert.Equal(Color.FromArgb(255, 255, 0, 0), canvas.GetPixel(4, 10));
				Assert.Equal(Color.FromArgb(255, 0, 0, 255), canvas.GetPixel(6, 10));
				Assert.Equal(Color.FromArgb(255, 0, 0, 255), canvas.GetPixel(24, 14));
				Assert.Equal(Color.FromArgb(255, 255, 0, 0), canvas.GetPixel(26, 10));
				Assert.Equal(Color.FromArgb(255, 255, 0, 0), canvas.GetPixel(10, 16));
				Assert.Equal(0, canvas.GetPixel(1, 1).A);
			}
		}

		/// <summary>
		/// The left five pixels are opaque black and the right five clear. A blur of radius 2 must
		/// leave the far ends as they were and give the first clear pixel, x 5, a partial alpha of
		/// about 100.
		/// </summary>
		[Fact]
		public void BlurSpreadsAnEdge()
		{
			using (var bitmap = new Bitmap(10, 1, PixelFormat.Format32bppArgb))
			{
				for (int x = 0; x < 5; x++) bitmap.SetPixel(x, 0, Color.Black);
				new Branorex.Graph.Paint.ImageEffects.Blur { Radius = 2, Enabled = true }.Apply(bitmap);
				Assert.Equal(255, bitmap.GetPixel(0, 0).A);
				Assert.InRange(bitmap.GetPixel(5, 0).A, 90, 110);
				Assert.Equal(0, bitmap.GetPixel(9, 0).A);
			}
		}

		/// <summary>
		/// Minimal Quantizer that maps each pixel to a grey palette index and counts its
		/// preparation calls.
		/// </summary>
		private sealed class GreyQuantizer : Quantizer
		{
			/// <summary>
			/// Number of PrepareColors calls; the test expects one per pixel.
			/// </summary>
			public int Seen;

			public GreyQuantizer() : base(false) { }

			protected override unsafe void PrepareColors(Color32* pixel)
			{
				Seen++;
			}

			protected override unsafe byte GetPaletteIndex(Color32* pixel)
			{
				// The average of the three channels, 0 to 255, which ApplyPalette turns back into
				// the same grey.
				return (byte)((pixel->Red + pixel->Green + pixel->Blue) / 3);
			}

			protected override ColorPalette ApplyPalette(ColorPalette palette)
			{
				// Entry i is grey i, so an index from GetPaletteIndex reads back as the averaged
				// grey.
				for (int i = 0; i < 256; i++)
					palette.Entries[i] = Color.FromArgb(i, i, i);
				return palette;
			}
		}

		[Fact]
		public void QuantizerGivesAnEightBitImageOfThePicture()
		{
			var quantizer = new GreyQuantizer();
			using (var source = Checkers())
			using (var result = quantizer.Quantize(source))
			{
				Assert.Equal(PixelFormat.Format8bppIndexed, result.PixelFormat);
				// 16 calls for the 16 pixels of the 4 by 4 checker; white averages to index 255
				// and black to 0.
				Assert.Equal(16, quantizer.Seen);
				Assert.Equal(Color.FromArgb(255, 255, 255), result.GetPixel(0, 0));
				Assert.Equal(Color.FromArgb(0, 0, 0), result.GetPixel(2, 0));
			}
		}
	}
}

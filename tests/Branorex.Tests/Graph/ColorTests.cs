/*
 * Checks ArtColor parsing, formatting and comparison. Web and CSS-style strings go in and
 * lower-case hex comes out, HSL values round-trip, and colours compare equal to System.Drawing
 * colours by value. PositionType strings are parsed vertical part first.
 */
using System.Drawing;
using Branorex.Graph;
using Branorex.Graph.ImageManipulation;
using Xunit;

namespace Branorex.Tests.Graph
{
	public class ColorTests
	{
		[Fact]
		public void HslRoundTripKeepsTheColour()
		{
			// Both the numeric H, S, L route and the HSL string route must come back to exactly
			// the same hex.
			const string web = "#336699";
			var color = ArtColor.FromString(web);
			var hsl = color.Hsl;
			Assert.Equal(web, ArtColor.FromHsl(hsl.H, hsl.S, hsl.L).ToWeb());
			Assert.Equal(web, color.ToHslString().ParseHslColor().ToWeb());
		}

		[Fact]
		public void WebStringsAreParsedInTheirForms()
		{
			Assert.Equal("#aabbcc", ArtColor.FromString("#ABC").ToWeb());
			// 10, 20 and 30 are 0a, 14 and 1e in hex. An alpha of 0.5 becomes 128 on the 0 to 255
			// scale, and hue 360 wraps to the red of hue 0.
			Assert.Equal("#0a141e", ArtColor.FromString("rgb(10, 20, 30)").ToWeb());
			Assert.Equal(128, ArtColor.FromString("rgba(0,0,0,0.5)").Alpha);
			Assert.Equal("#ff0000", ArtColor.FromString("red").ToWeb());
			Assert.Equal("#ff0000", ArtColor.FromHsl(360f, 1f, 0.5f).ToWeb());
			Assert.Null(ArtColor.FromString("none"));
		}

		[Fact]
		public void ComparesWithSystemColoursByValue()
		{
			ArtColor black = Color.Black;
			Assert.True(black == Color.Black);
			Assert.False(black == Color.White);
			Assert.True(black.EqualsByArgb(new ArtColor(Color.Black)));
			// The clone is separate: lowering its alpha leaves the original at 255.
			var clone = (ArtColor)black.Clone();
			clone.Alpha = 0;
			Assert.Equal(255, black.Alpha);
		}

		[Fact]
		public void PositionsParseFromVerticalThenHorizontal()
		{
			var position = (PositionType)"Bottom Center";
			Assert.Equal(VerticalPositionType.Bottom, position.Vertical);
			Assert.Equal(HorizontalPositionType.Center, position.Horizontal);
			Assert.Equal("Bottom Center", position.ToString());
			// A single word fills the vertical part and leaves the horizontal part at Left.
			Assert.Equal(HorizontalPositionType.Left, ((PositionType)"Center").Horizontal);
		}
	}
}

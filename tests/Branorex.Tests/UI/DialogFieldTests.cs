/*
 * Checks universal dialog fields. The text box shows DefaultText as a placeholder while empty and
 * keeps a password's shown text encoded. The video source box accepts exactly one video address or
 * embed, and the angle box reads whole degrees.
 */
using Branorex.Presentation.Controls.UniversalDialogControls;
using Xunit;

namespace Branorex.Tests.UI
{
	public class DialogFieldTests
	{
		[Fact]
		public void TextBoxShowsPlaceholderWhileEmptyAndKeepsPasswordEncoded()
		{
			using (var box = new UDTextBox { DefaultText = "Your name" })
			{
				box.Value = "";
				// GetRawText is what the control shows and Value is what it holds, so the
				// placeholder does not become the Value.
				Assert.Equal("Your name", box.GetRawText());
				Assert.Equal("", box.Value);
				box.SimulateGotFocus();
				Assert.Equal("", box.GetRawText());
				box.SimulateLostFocus();
				Assert.Equal("Your name", box.GetRawText());
				Assert.Equal("", box.Value);
			}
			using (var box = new UDTextBox { IsPassword = true, DefaultText = "Password" })
			{
				box.Value = "";
				Assert.Equal("", box.Value);
				box.Value = "s3cret";
				// A password's shown text differs from its value, and a focus round trip keeps the
				// value.
				Assert.NotEqual("s3cret", box.GetRawText());
				box.SimulateGotFocus();
				box.SimulateLostFocus();
				Assert.Equal("s3cret", box.Value);
			}
		}

		[Theory]
		[InlineData("http://video.example/watch/1", true)]
		[InlineData("<iframe src='http://video.example/embed/1'></iframe>", true)]
		[InlineData("<object data='http://video.example/1.swf'><embed src='http://video.example/1.swf'></object>", true)]
		[InlineData("<iframe src='http://video.example/1'></iframe><iframe src='http://video.example/2'></iframe>", false)]
		[InlineData("<iframe src='http://video.example/1'></iframe><embed src='http://video.example/1.swf'>", false)]
		[InlineData("<p>no video</p>", false)]
		[InlineData("not an address", false)]
		public void VideoSourceAcceptsOneVideoAddressOrEmbed(string source, bool valid)
		{
			using (var mainForm = Program.CreateMainForm())
			using (var box = new UDVideoSourceTextBox())
			{
				// The box is placed on a shown form before it is validated.
				mainForm.Controls.Add(box);
				mainForm.Show();
				box.Value = source;
				Assert.Equal(valid, box.Validate().IsValid);
			}
		}

		[Fact]
		public void AngleBoxReadsWholeDegreesAndFallsBackToZero()
		{
			using (var box = new UDAngleBox())
			{
				box.ApplyDirection("true", "left");
				box.Value = "45";
				Assert.Equal("45", box.Value);
				box.Value = "-90";
				// -90 is stored as 270, its equivalent within 0 to 359, and text that is not a
				// number becomes 0.
				Assert.Equal("270", box.Value);
				box.Value = "north";
				Assert.Equal("0", box.Value);
			}
		}
	}
}

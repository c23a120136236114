/*
 * Checks the CSS and JSON writers used on export and how scripts in page content appear in the
 * preview. Border and gradient values become CSS strings, a gradient's average colour is weighted
 * by segment length, and body scripts are swapped for placeholder spans that unwrap back to the
 * exact original markup. The preview test installs a project on the shared singleton and clears it
 * in finally.
 */
using System.Collections.Generic;
using System.Linq;
using Branorex.Business.Content;
using Branorex.Export.Helpers;
using Branorex.Graph;
using Branorex.Patterns;
using Branorex.Presentation.Controllers;
using Branorex.Presentation.MainWindow;
using GradientStop = Branorex.Export.Helpers.GradientStop;
using WebKitNet;
using Xunit;

namespace Branorex.Tests.Web
{
	public class ExportHelpersTests
	{
		[Fact]
		public void BordersAndGradientsAreWrittenAsCss()
		{
			var red = ArtColor.FromRgb(255, 0, 0);
			var border = new BorderStyle { Width = 2, Style = "Dotted", Color = red };
			var gradient = new GradientStyle
			{
				Position = "top",
				Stops = new List<GradientStop>
				{
					new GradientStop { Position = 0, Color = red },
					new GradientStop { Position = 100, Color = new ArtColor { R = 0, G = 0, B = 255, Alpha = 128 } }
				}
			};

			// Width, lower-cased style and hex colour are joined; a border with no style gives
			// "none".
			Assert.Equal("2px dotted #ff0000", BorderStyle.ValueToCss(border));
			Assert.Equal("none", BorderStyle.ValueToCss(new BorderStyle { Width = 1 }));
			Assert.True(BorderStyle.IsEquals(border, new BorderStyle { Width = 2, Style = "Dotted", Color = ArtColor.FromRgb(255, 0, 0) }));
			// Alpha 128 is written as 0.5 in rgba, and the value ends with no-repeat.
			Assert.Equal("linear-gradient(top, #ff0000 0%, rgba(0, 0, 255, 0.5) 100%) no-repeat", GradientStyle.ValueToCss(gradient));
			// A single stop is not a gradient and gives an empty string.
			Assert.Equal("", GradientStyle.ValueToCss(new GradientStyle { Stops = new List<GradientStop> { gradient.Stops[0] } }));
		}

		[Fact]
		public void GradientAverageColourWeighsSegmentsByLength()
		{
			var gradient = new GradientStyle
			{
				Stops = new List<GradientStop>
				{
					new GradientStop { Position = 0, Color = ArtColor.FromRgb(255, 0, 0) },
					new GradientStop { Position = 50, Color = ArtColor.FromRgb(255, 0, 0) },
					new GradientStop { Position = 100, Color = ArtColor.FromRgb(0, 0, 255) }
				}
			};

			// Segment 0 to 50 is red to red, average 255,0,0; segment 50 to 100 is red to blue,
			// average 127.5,0,127.5. Each weighs 50, so R = (255*50 + 127.5*50) / 100 = 191.25,
			// giving 191, and B = 127.5*50 / 100 = 63.75, giving 64.
			var average = gradient.GetAverageColor();

			Assert.Equal(191, average.R);
			Assert.Equal(64, average.B);
		}

		[Fact]
		public void PreviewShowsBodyScriptsAsPlaceholdersThatUnwrapBack()
		{
			var site = new Site();
			var page = new Page("Home");
			page.Content.Html.Add("<p>a</p><script src=\"x.js\">if (a < b) {}</script>");
			site.Pages.Add(page);
			new Project(site, null).MakeCurrent();
			try
			{
				using (var mainForm = Program.CreateMainForm())
				{
					mainForm.RefreshPreview();
					DomDocument preview = mainForm.PreviewControl.Browser.DomDocument;
					DomNodeList spans = preview.GetElementsByTagName("span"), scripts = preview.GetElementsByTagName("script");
					// Exactly one span carries the placeholder class and no script with src x.js
					// remains in the preview DOM.
					Assert.Single(Enumerable.Range(0, spans.Count), i => ((DomElement) spans[i]).GetAttribute("class") == WrapJavascriptHelper.JsClass);
					Assert.DoesNotContain(Enumerable.Range(0, scripts.Count), i => ((DomElement) scripts[i]).GetAttribute("src") == "x.js");
				}
			}
			finally
			{
				Singleton<AppControllers>.Instance.Project = null;
			}

			string html = "<head><script>var h;</script></head><body><p>a</p><script src=\"x.js\">if (a < b) {}</script></body>";
			// Only the body script is wrapped; the head script stays, and unwrapping gives back
			// the input character for character, including the "<" inside the script.
			string wrapped = WrapJavascriptHelper.WrapUserScript(html);
			Assert.StartsWith("<head><script>var h;</script></head><body><p>a</p><span class=\"script-container\"", wrapped);
			Assert.Equal(html, WrapJavascriptHelper.UnwrapScript(wrapped));
		}

		[Fact]
		public void ObjectsAreSerializedToJson()
		{
			// Properties are written in declaration order, the quote in the string is escaped, and
			// null becomes the literal null.
			Assert.Equal("{\"Name\":\"a\\\"b\",\"Sizes\":[1,2],\"Parent\":null}", ObjectToJson.Serialize(new { Name = "a\"b", Sizes = new[] { 1, 2 }, Parent = (object)null }));
		}
	}
}

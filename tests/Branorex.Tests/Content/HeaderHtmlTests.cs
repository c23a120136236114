/*
 * Builds header and collage HTML and CSS through the templating controllers and the preview
 * builder, then checks the markup, CSS variables and image list they produce. Each controller is
 * made from a view, the shipped templates and the header or collage. Once Build is called,
 * ViewResult holds the content, the CSS variables and the images to write.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using Branorex.Business.Content;
using Branorex.Business.Content.Templating.Controllers.Slider;
using Branorex.Business.Content.Templating.Views;
using Branorex.Business.Content.Templating.Views.Slider;
using Branorex.Business.Header;
using Branorex.Presentation.Controllers;
using Xunit;

namespace Branorex.Tests.Content
{
	public class HeaderHtmlTests
	{
		/// <summary>
		/// Returns a slide of the given size holding one 100×40 Textblock, padded 10 across and 5
		/// down, and hands the Textblock back through the out parameter.
		/// </summary>
		private static Slide SlideWithTextblock(Size size, out Textblock textblock)
		{
			var slide = new Slide();
			slide.Background.Size = size;
			textblock = new Textblock { Size = new SizeF(100, 40), HorizontalPadding = 10, VerticalPadding = 5 };
			slide.Shapes.Add(textblock);
			return slide;
		}

		[Fact]
		public void HeaderTextblocksBecomeMarkupAndCssAndPicturesBackgroundLayers()
		{
			var header = new Header { Size = new Size(400, 150) };
			Textblock textblock;
			header.Slides.Add(SlideWithTextblock(new Size(400, 150), out textblock));
			var picture = new ShapeImage { Size = new Size(40, 20) };
			header.Slides[0].Shapes.Add(picture);
			var view = new HeaderContentView();

			var controller = new HeaderContentController(view, PageHtmlTests.ShippedTemplates(), header);
			controller.Build();

			Assert.Contains("<div class=\"object" + textblock.Id + "\"", controller.ViewResult.Content);
			string css = (string)controller.ViewResult.CssVariables["headerobjects_css"];
			Assert.Contains(".object" + textblock.Id + " { position: absolute;", css);
			// The padding comes out of the size: the box is 100 − 2×10 = 80 wide and 40 − 2×5 = 30
			// high, and the padding is written as "5px 10px", vertical first.
			Assert.Contains("width: 80px; height: 30px; padding: 5px 10px;", css);
			Assert.StartsWith("url('images/header", (string)controller.ViewResult.CssVariables["headerimage"]);
			Assert.Equal("0 0", controller.ViewResult.CssVariables["headerposition"]);
			// Pictures become background layers rather than markup: each adds its url with a
			// trailing ", " and an image entry keyed by its file name.
			Assert.Equal("url('images/object" + picture.Id + ".png'), ", controller.ViewResult.CssVariables["bgimages"]);
			Assert.Contains(controller.ViewResult.Images, image => image.Key == "object" + picture.Id + ".png" && image.Value == picture);
		}

		/// <summary>
		/// The preview's stylesheet gives the header box the size of its slide's background and the
		/// picture drawn of it; a blank slide names no picture.
		/// </summary>
		[Fact]
		public void HeaderBoxTakesTheSizeAndPictureOfItsBackground()
		{
			var site = new Site();
			var slide = new Slide();
			slide.Background.Size = new Size(300, 80);
			slide.Background.LayersManager.ImageLayer.Source = new Bitmap(300, 80);
			slide.Background.LayersManager.ImageLayer.Enabled = true;
			site.Content.Header.Slides.Add(slide);
			string folder = Path.Combine(Path.GetTempPath(), "branorex-header-css");

			// With a null page the preview builder still writes the stylesheet; the header box
			// takes the slide background's 300×80 size and a header.png written into images.
			PreviewController.BuildSite(site, null, folder);
			Assert.Contains("#header { position: relative; width: 300px; height: 80px; background-image: url('images/header.png');", File.ReadAllText(Path.Combine(folder, "style.css")));
			Assert.True(File.Exists(Path.Combine(folder, "images", "header.png")));

			// A blank slide gives background-image none, and the images folder from the earlier
			// build is gone.
			site.Content.Header.Slides.RemoveAt(0);
			site.Content.Header.Slides.Add(new Slide());
			PreviewController.BuildSite(site, null, folder);
			Assert.Contains("background-image: none;", File.ReadAllText(Path.Combine(folder, "style.css")));
			Assert.False(Directory.Exists(Path.Combine(folder, "images")));
			Directory.Delete(folder, true);
		}

		[Fact]
		public void HeaderPictureFormatFollowsTheBackgroundAsItIsNow()
		{
			var header = new Header();
			header.Slides.Add(new Slide());
			header.Slides[0].Background.Size = new SizeF(40, 20);
			System.Func<object> headerImage = () =>
			{
				var controller = new HeaderContentController(new HeaderContentView(), PageHtmlTests.ShippedTemplates(), header);
				controller.Build();
				return controller.ViewResult.CssVariables["headerimage"];
			};

			// An enabled colour layer makes the header picture a jpg and a disabled one a png, and
			// the extension is chosen again on each build.
			header.Slides[0].Background.LayersManager.ColorLayer.Enabled = true;
			Assert.Equal("url('images/header.jpg')", headerImage());
			header.Slides[0].Background.LayersManager.ColorLayer.Enabled = false;
			Assert.Equal("url('images/header.png')", headerImage());
		}

		[Fact]
		public void CollageIsASliderInsideItsFloatingContainer()
		{
			var collage = new CollageItem("gallery");
			collage.HtmlProperties.Align = "left";
			collage.HtmlProperties.MarginTop = 5;
			collage.Collage.Size = new Size(300, 200);
			Textblock textblock;
			Slide slide = SlideWithTextblock(new Size(300, 200), out textblock);
			collage.Collage.Slides.Add(slide);

			// Align left with a top margin of 5 becomes a left float with a 5px top margin. The
			// slider div takes the collage's name as its id and the 300×200 size, and its first
			// slide is marked active.
			var controller = new CollageController(new SliderView(), collage, slide, PageHtmlTests.ShippedTemplates(), new CollageView());
			controller.Build();

			string html = controller.ViewResult.Content;
			Assert.Contains("style=\"float: left; margin: 5px 0px 0px 0px; \"", html);
			Assert.Contains("<div class=\"slider\" id=\"gallery\" style=\"width: 300px; height: 200px;\">", html);
			Assert.Contains("<div class=\"slide active\"", html);
			Assert.Contains("object" + textblock.Id, html);
			Assert.Contains(controller.ViewResult.Images, image => image.Key.StartsWith("slidegallery-0-background") && image.Value == slide.Background);
		}
	}
}

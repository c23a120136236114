/*
 * Checks which property panel the main window shows when an element in its preview is clicked, and
 * that the header panel's fields read and write a slide's background. Clicks are synthesized as
 * DOM mousedown and click events on the first element of a tag name, and the chosen panel is read
 * back by its DialogName. Several tests change state on the shared AppControllers singleton
 * (project, active slide, active slider controller) and reset it in finally blocks, because later
 * tests see the same instance.
 */
using System.Drawing;
using System.Linq;
using Branorex.Business.Content;
using Branorex.Business.Header;
using Branorex.Patterns;
using Branorex.Presentation.Controllers;
using Branorex.Presentation.Controls.ContentEditor;
using Branorex.Presentation.Controls.UniversalDialogControls;
using Branorex.Presentation.MainWindow;
using WebKitNet;
using Xunit;

namespace Branorex.Tests.UI
{
	public class PanelChoiceTests
	{
		/// <summary>
		/// h1 and em sit inside art-header, the em also inside "object7"; the link is in art-nav,
		/// the input in art-search, the span in art-slider, and the paragraph in none of these.
		/// </summary>
		private const string Page = "<html><body><div class='art-header'><h1>Site</h1><div class='object7'><em>Slogan</em></div></div>"
			+ "<ul class='art-nav'><li><a href='#'>Home</a></li></ul>"
			+ "<form class='art-search'><input name='s'></form>"
			+ "<div class='art-slider'><span>Slide</span></div>"
			+ "<p id='text'>Plain text</p></body></html>";

		/// <summary>
		/// Takes the first element with the tag, dispatches a left-button mousedown and then a
		/// click two pixels inside its bounding box, and returns the name of the panel the preview
		/// switched to; the result can depend on state left by earlier clicks.
		/// </summary>
		private static string ClickAndGetPanel(MainForm mainForm, string tagName)
		{
			BranorexEditableBrowser browser = mainForm.PreviewControl.Browser;
			DomElement element = (DomElement) browser.DomDocument.GetElementsByTagName(tagName)[0];
			RectangleF box = element.BoundingBox;
			foreach (string type in new[] { "mousedown", "click" })
			{
				var evt = (DomMouseEvent) browser.DomDocument.CreateEvent("MouseEvents");
				// After the type: bubbles, cancelable, no view, click count 1, screen point 0,0,
				// client point inside the box, no modifier keys.
				evt.InitMouseEvent(type, true, true, null, 1, 0, 0, (int) box.X + 2, (int) box.Y + 2, false, false, false, false, DomMouseButton.Left, null);
				element.DispatchEvent(evt);
			}
			return mainForm.PreviewControl.SearchUniversalPanel.DialogName;
		}

		[Fact]
		public void ElementClickedInThePreviewPicksItsPanel()
		{
			using (var mainForm = Program.CreateMainForm())
			{
				mainForm.Show();
				mainForm.PreviewControl.Browser.LoadHtml(Page);
				Assert.Equal("Navigator", ClickAndGetPanel(mainForm, "a"));
				Assert.Equal("Header", ClickAndGetPanel(mainForm, "h1"));
				// After the header click the header controller is also the collage controller's
				// active slider controller.
				Assert.Same(Singleton<AppControllers>.Instance.HeaderController, Singleton<AppControllers>.Instance.CollageController.ActiveSliderController);
				var slide = new Slide();
				var slogan = new Textblock { Id = "7" };
				slide.Shapes.Add(slogan);
				// With a slide holding a Textblock of Id "7", the em inside the "object7" div
				// picks the Textblock panel and selects that shape; the slide is removed
				// afterwards so the next clicks are classified without it.
				Singleton<AppControllers>.Instance.HeaderController.ActiveSlide = slide;
				Assert.Equal("Textblock", ClickAndGetPanel(mainForm, "em"));
				Assert.Same(slogan, Singleton<AppControllers>.Instance.SliderEditorController.SelectedShape);
				Singleton<AppControllers>.Instance.HeaderController.ActiveSlide = null;
				Assert.Equal("Search", ClickAndGetPanel(mainForm, "input"));
				Assert.Equal("Block", ClickAndGetPanel(mainForm, "p"));

				var collage = Singleton<AppControllers>.Instance.CollageController;
				// A slider controller holding a Slider makes the span inside art-slider pick the
				// Collage panel.
				collage.ActiveSliderController = new SliderController { SliderObject = new Slider() };
				try
				{
					Assert.Equal("Collage", ClickAndGetPanel(mainForm, "span"));
				}
				finally
				{
					collage.ActiveSliderController = null;
				}
			}
		}

		[Fact]
		public void HeaderPanelFieldsReadAndWriteTheSlideBackground()
		{
			using (var mainForm = Program.CreateMainForm())
			{
				mainForm.Show();
				var site = new Site();
				var slide = new Slide();
				// The image layer is enabled so the ImageTransparency field comes up enabled and
				// shows the layer's value.
				slide.Background.LayersManager.ImageLayer.Enabled = true;
				site.Content.Header.Slides.Add(slide);
				new Project(site, null).MakeCurrent();
				mainForm.PreviewControl.Browser.LoadHtml(Page);
				try
				{
					Assert.Equal("Header", ClickAndGetPanel(mainForm, "h1"));
					var fields = mainForm.PreviewControl.SearchUniversalPanel.Fields.ToList();
					Assert.Contains(fields, field => field is UDAngleBox && field.Caption == "GradientAngle");
					var transparency = (UDTextBox) fields.Single(field => field.Caption == "ImageTransparency");
					Assert.True(transparency.Enabled);
					Assert.Equal(slide.Background.LayersManager.ImageLayer.Transparency.ToString(), transparency.Value);
					Assert.False(fields.Single(field => field.Caption == "Distance").Enabled);

					// The field commits its text on lost focus: writing 35 sets the layer's
					// transparency to 35, and writing back the shown text restores the original.
					string shown = transparency.Value;
					transparency.TextBox.Text = "35";
					transparency.SimulateLostFocus();
					Assert.Equal(35, slide.Background.LayersManager.ImageLayer.Transparency);
					transparency.TextBox.Text = shown;
					transparency.SimulateLostFocus();
					Assert.Equal(shown, slide.Background.LayersManager.ImageLayer.Transparency.ToString());

					// Picking the background Image command with an empty value leaves the
					// transparency field empty.
					mainForm.RibbonController.Pick("Branorex.Presentation.Commands.Slider.Background.Image", string.Empty);
					Assert.Equal(string.Empty, transparency.Value);
				}
				finally
				{
					Singleton<AppControllers>.Instance.Project = null;
					Singleton<AppControllers>.Instance.HeaderController.ActiveSlide = null;
				}
			}
		}

		[Fact]
		public void SliderPanelCommandsRunFromTheRibbonOpenTheirOwnPanels()
		{
			using (var mainForm = Program.CreateMainForm())
			{
				mainForm.Show();
				// Each pair is a ribbon command name after the common prefix and the panel name it
				// must open.
				foreach (string[] pair in new[] { new[] { "Slider.Dialog.ObjectUdCommand", "Object" }, new[] { "Slider.Dialog.TextBlockUdCommand", "Textblock" },
					new[] { "Slider.Dialog.CollageUdCommand", "Collage" }, new[] { "Header.SlideShow.SliderDialog", "Slider" } })
				{
					mainForm.RibbonController.Run("Branorex.Presentation.Commands." + pair[0]);
					Assert.Equal(pair[1], mainForm.PreviewControl.SearchUniversalPanel.DialogName);
				}
			}
		}

		[Fact]
		public void HeaderClickedAfterAPanelFromTheRibbonShowsTheHeaderPanel()
		{
			using (var mainForm = Program.CreateMainForm())
			{
				mainForm.Show();
				// Creating a document and adding a page through the ribbon gives a preview whose
				// first div picks the Header panel.
				mainForm.RibbonController.Run("Branorex.Presentation.Commands.Document.Create");
				mainForm.RibbonController.Run("Branorex.Presentation.Commands.Content.AddPage");
				Assert.Equal("Header", ClickAndGetPanel(mainForm, "div"));
				// Opening the Slider panel from the ribbon in between does not stop the next div
				// click from showing Header again.
				mainForm.RibbonController.Run("Branorex.Presentation.Commands.Header.SlideShow.SliderDialog");
				Assert.Equal("Header", ClickAndGetPanel(mainForm, "div"));
			}
		}

		[Fact]
		public void ClassifierLooksAtTheNodeAndItsAncestors()
		{
			using (var mainForm = Program.CreateMainForm())
			{
				// The form is not shown; only the loaded DOM is used. The first paragraph is
				// inside art-post and art-content and is contenteditable; the second is outside
				// all of them.
				mainForm.PreviewControl.Browser.LoadHtml("<div class='art-post x'><div class='art-content'><p contenteditable='true'>t</p></div></div><p>o</p>");
				DomNodeList paragraphs = mainForm.PreviewControl.Browser.DomDocument.GetElementsByTagName("p");
				Assert.True(DomNodeClassifier.IsSelectedNodeInPost(paragraphs[0]));
				Assert.True(DomNodeClassifier.IsSelectedNodeInContentOrSidebar(paragraphs[0]));
				Assert.True(DomNodeClassifier.IsTextEditable(paragraphs[0].FirstChild));
				Assert.False(DomNodeClassifier.IsSelectedNodeInPost(paragraphs[1]));
				Assert.False(DomNodeClassifier.IsTextEditable(paragraphs[1]));
			}
		}
	}
}

/*
 * Covers pictures used as slide backgrounds for the header and for collage sliders: size limits,
 * the add-slide dialogs, the fit buttons, dragging in the position control, and the slide menus.
 * Test pictures are solid red PNGs in the temp folder, so rendered pixels can be checked for red
 * to see where a picture lands. Header tests open a new project through Document.Create and run
 * commands through ActivationTests.RunCommand with a callback that works the dialog and clicks OK;
 * the header controller on the AppControllers singleton then holds the result.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using Branorex.Business.Header;
using Branorex.Patterns;
using Branorex.Presentation.Commands;
using Branorex.Presentation.Controllers;
using Branorex.Presentation.Controllers.CollageCtrl;
using Branorex.Presentation.Controls.ContentEditor;
using Branorex.Presentation.Dialogs.SlideBg;
using Branorex.Presentation.MainWindow;
using Branorex.Tests.Graph;
using Xunit;

namespace Branorex.Tests.UI
{
	public class SlideBackgroundTests
	{
		/// <summary>
		/// The file name carries the size, so calls with the same size overwrite one file.
		/// </summary>
		private static string Picture(int width, int height)
		{
			string file = Path.Combine(Path.GetTempPath(), "slide-" + width + "x" + height + ".png");
			using (var bitmap = new Bitmap(width, height))
			{
				using (Graphics graphics = Graphics.FromImage(bitmap))
					graphics.Clear(Color.Red);
				bitmap.Save(file, ImageFormat.Png);
			}
			return file;
		}

		/// <summary>Opens a project as Document.Create does.</summary>
		private static void NewProject()
		{
			// Clearing the project first makes Document.Create start from no project.
			Singleton<AppControllers>.Instance.Project = null;
			CommandBase.CreateInstance("Document.Create").Execute();
		}

		private static void Click(Form dialog, string button)
		{
			((Button) dialog.Controls.Find(button, true)[0]).PerformClick();
		}

		/// <summary>
		/// In a new project, Header.SlideShow.AddSlide puts a picture of that size on the header: the
		/// user works the dialog before OK. Gives the header's first slide.
		/// </summary>
		private static Slide AddHeaderSlide(int width, int height, System.Action<AddHeaderSlideDialog> user)
		{
			string file = Picture(width, height);
			NewProject();
			ActivationTests.RunCommand<AddHeaderSlideDialog>("Header.SlideShow.AddSlide", dialog =>
			{
				dialog.LoadPicture(file);
				user(dialog);
				Click(dialog, "okButton");
			});
			// The first header slide is read from the header controller's slider object after the
			// dialog has closed.
			return SlideImageHelper.GetSlide(Singleton<AppControllers>.Instance.HeaderController.SliderObject);
		}

		/// <summary>
		/// Boundary cases: width 500 with height 50 passes, while widths 499 and 1501 and heights
		/// 49 and 501 each fail with the other dimension in range.
		/// </summary>
		[Theory]
		[InlineData(500, 50, true)]
		[InlineData(499, 100, false)]
		[InlineData(1501, 100, false)]
		[InlineData(800, 49, false)]
		[InlineData(800, 501, false)]
		public void HeaderPictureMustFitTheHeaderLimits(int width, int height, bool allowed)
		{
			using (var bitmap = new Bitmap(width, height))
				Assert.Equal(allowed, EditHeaderSlideBgDialog.IsHeaderImageAllowed(bitmap));
		}

		/// <summary>
		/// The height is fixed at 2000 so only the width decides: 20 passes, 19 and 801 fail.
		/// </summary>
		[Theory]
		[InlineData(20, true)]
		[InlineData(19, false)]
		[InlineData(801, false)]
		public void CollagePictureWidthIsLimited(int width, bool allowed)
		{
			using (var bitmap = new Bitmap(width, 2000))
				Assert.Equal(allowed, EditCollageSlideBgDialog.IsCollageImageAllowed(bitmap));
		}

		[Fact]
		public void PictureFromFileIsAddedAsSlideAndShownInThePreview()
		{
			// The new slide is read back from the collage controller's active slider, so a host is
			// installed first.
			var host = new StaticSliderHost();
			Singleton<AppControllers>.Instance.CollageController.ActiveSliderController = host;
			using (var dialog = new AddCollageSlideDialog())
			{
				dialog.Show();
				// A 900-pixel-wide picture is over the collage width limit and is refused; the 300
				// by 200 one is accepted and shown in the preview by its file URI.
				Assert.False(dialog.LoadPicture(Picture(900, 100)));
				string file = Picture(300, 200);
				Assert.True(dialog.LoadPicture(file));
				var preview = (BranorexEditableBrowser) dialog.Controls.Find("preview", true)[0];
				Assert.Contains(new System.Uri(file).AbsoluteUri, preview.DocumentText);

				((Button) dialog.Controls.Find("okButton", true)[0]).PerformClick();

				Slider slider = Singleton<AppControllers>.Instance.CollageController.ActiveSlider;
				Assert.NotNull(slider);
				Slide slide = SlideImageHelper.GetSlide(slider);
				Assert.Equal(300, slide.Background.LayersManager.ImageLayer.Source.Width);
			}
		}

		[Fact]
		public void HeaderAddSlideCommandPutsThePictureOnTheHeadersSlide()
		{
			Slide slide = AddHeaderSlide(900, 250, dialog => { });
			Assert.Equal(900, slide.Background.LayersManager.ImageLayer.Source.Width);
			Assert.Same(slide, Singleton<AppControllers>.Instance.HeaderController.ActiveSlide);
			// A header with no size yet takes the size the dialog worked on.
			Assert.Equal(new Size(900, 250), Singleton<AppControllers>.Instance.HeaderController.SliderObject.Size);
			// Rendering draws the background at the header size, 900 by 250.
			slide.Background.Render();
			Assert.Equal(new Size(900, 250), slide.Background.RenderedImage.Size);
		}

		[Fact]
		public void FitImageOnANewProjectSizesTheHeaderFromTheSheetDefaults()
		{
			// Pressing fitImageButton on a new project leaves the header at 900 by 200, the
			// picture's size.
			AddHeaderSlide(900, 200, dialog => Click(dialog, "fitImageButton"));
			Assert.Equal(new Size(900, 200), Singleton<AppControllers>.Instance.HeaderController.SliderObject.Size);
		}

		[Fact]
		public void FitHeaderOnTheShownHeaderScalesThePictureToTheHeadersSize()
		{
			AddHeaderSlide(900, 200, dialog => Click(dialog, "fitImageButton"));
			// A main form is created and its preview refreshed once between the two additions.
			using (MainForm mainForm = Program.CreateMainForm())
				mainForm.RefreshPreview();
			string file = Picture(1200, 400);
			ActivationTests.RunCommand<AddHeaderSlideDialog>("Header.SlideShow.AddSlide", dialog =>
			{
				dialog.LoadPicture(file);
				// fitSliderButton fits the 1200 by 400 picture to the 900 by 200 header, so the
				// pixel at 890,190 near the bottom-right corner is red.
				Click(dialog, "fitSliderButton");
				Click(dialog, "okButton");
			});
			Background background = SlideImageHelper.GetSlide(Singleton<AppControllers>.Instance.HeaderController.SliderObject).Background;
			// A new project's preview shows no header: so the tests after this one find it.
			Singleton<AppControllers>.Instance.HeaderController.Visible = false;
			Assert.Equal(new Size(900, 200), background.Size);
			background.Render();
			Assert.Equal(Color.Red.ToArgb(), background.RenderedImage.GetPixel(890, 190).ToArgb());
		}

		[Fact]
		public void PictureDraggedInThePositionControlIsDrawnWhereItWasDropped()
		{
			Background background = AddHeaderSlide(900, 250, dialog =>
			{
				Control surface = dialog.Controls.Find("positionControl", true)[0];
				// The drag goes from 10,10 to 50,10, a move of 40 pixels right with no vertical
				// change.
				PositionControlTests.Raise(surface, "OnMouseDown", MouseButtons.Left, 10, 10);
				PositionControlTests.Raise(surface, "OnMouseMove", MouseButtons.Left, 50, 10);
				PositionControlTests.Raise(surface, "OnMouseUp", MouseButtons.Left, 50, 10);
			}).Background;
			background.Render();
			// After the move, x 30 on the middle row is not red while x 45 is, so the picture's
			// left edge now lies between them.
			Assert.NotEqual(Color.Red.ToArgb(), background.RenderedImage.GetPixel(30, 125).ToArgb());
			Assert.Equal(Color.Red.ToArgb(), background.RenderedImage.GetPixel(45, 125).ToArgb());
		}

		[Fact]
		public void SlideMenusWorkOnTheActiveSliderAndTheSelectedShape()
		{
			NewProject();
			// With a slider controller active, both add-slide commands open the collage dialog;
			// the counter shows each one opened.
			Singleton<AppControllers>.Instance.CollageController.ActiveSliderController = new StaticSliderHost();
			int opened = 0;
			ActivationTests.RunCommand<AddCollageSlideDialog>("Slider.ShowNewSlideDialogMenu", dialog => opened++);
			ActivationTests.RunCommand<AddCollageSlideDialog>("Slider.SlideShow.AddSlide", dialog => opened++);
			Assert.Equal(2, opened);
			CommandBase objectMenu = CommandBase.CreateInstance("Slider.Object.CanShowObjectShapeMenu");
			CommandBase textMenu = CommandBase.CreateInstance("Slider.Font.CanShowTextShapeMenu");
			foreach (Shape shape in new Shape[] { new ShapeImage(), new Textblock() })
			{
				Singleton<AppControllers>.Instance.SliderEditorController.SelectedShape = shape;
				// RefreshState is called after each selection change and before Enabled is read;
				// an image enables only the object menu and a ShapeText only the text menu.
				objectMenu.RefreshState();
				textMenu.RefreshState();
				Assert.Equal(shape is ShapeImage, objectMenu.Enabled);
				Assert.Equal(shape is ShapeText, textMenu.Enabled);
			}
		}
	}
}

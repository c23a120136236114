/*
 * Drives the slider, background, shape, header and navigator commands by name against a blank
 * slide made active before each test, then checks the layers, shapes and CSS they change. Dialog
 * fields take and return text, so each test writes a string and asserts the typed property it
 * lands in, or the exception that bad text raises.
 */
using System;
using Branorex.Business.Content.Templating.Views;
using Branorex.Business.Header;
using Branorex.Graph.ImageManipulation;
using Branorex.Graph.Paint.Layers.InnerEffects;
using Branorex.Graph.Paint.Managers;
using Branorex.Presentation.Commands;
using Branorex.Presentation.Commands.Slider.Dialog;
using Branorex.Presentation.Controllers;
using Branorex.Presentation.Controllers.HeaderCtrl;
using Branorex.Tests.Content;
using Xunit;

namespace Branorex.Tests.Commands
{
	/// <summary>
	/// Tests in one xUnit collection never run in parallel, which these need because they all
	/// change the same static controllers.
	/// </summary>
	[Collection("AppControllers")]
	public class SliderCommandTests : CommandTestBase
	{
		private readonly AbstractImageLayersManager background;

		/// <summary>A slider with one slide being edited, no shape selected.</summary>
		public SliderCommandTests()
		{
			var slide = new Slide();
			// Each test gets a new slider controller holding a blank slide and no selected shape,
			// so the commands never act on anything an earlier test left behind.
			Controllers.CollageController.ActiveSliderController = new SliderController { ActiveSlide = slide };
			Controllers.SliderEditorController.SelectedShape = null;
			this.background = slide.Background.LayersManager;
		}

		/// <summary>
		/// Each call makes a new instance, so reading Value back after a write shows what actually
		/// reached the layer or shape.
		/// </summary>
		private static DialogCommand Field(string name)
		{
			return (DialogCommand) CommandBase.CreateInstance("Slider.Dialog." + name);
		}

		[Fact]
		public void DialogFieldsReadAndWriteTextureLayerPropertiesAsText()
		{
			TextureLayer texture = this.background.TextureLayer;
			texture.Enabled = true;

			// Scale text is a percentage: "150" becomes 1.5 and reads back as "150". Contrast
			// "40,6" ends up as 41, so the comma is read as a decimal point and the result made
			// whole.
			Field("TextureLayerCommands.TextureScale").Value = "150";
			Field("TextureLayerCommands.TextureContrast").Value = "40,6";
			Field("TextureLayerCommands.TextureFlip").Value = "vertical";
			Field("TextureLayerCommands.TextureSmartInvert").Value = "true";
			Field("TextureLayerCommands.TextureBlendMode").Value = "multiply";

			Assert.Equal(1.5f, texture.Scale);
			Assert.Equal(41, texture.Contrast);
			Assert.Equal(ObjectFlip.Vertical, texture.Flip);
			Assert.True(texture.SmartInvert);
			Assert.Equal(BlendMode.Multiply, texture.BlendMode);
			Assert.Equal("150", Field("TextureLayerCommands.TextureScale").Value);
			Assert.Equal("Vertical", Field("TextureLayerCommands.TextureFlip").Value);

			// A point parses too: "12.5" gives 0.125. Once the layer is disabled, the field
			// reports null instead of the stored scale.
			Field("TextureLayerCommands.TextureScale").Value = "12.5";
			Assert.Equal(0.125f, texture.Scale, 4);
			texture.Enabled = false;
			Assert.Null(Field("TextureLayerCommands.TextureScale").Value);
		}

		[Fact]
		public void BadTextIsRefusedAndPaddingGoesToTheSelectedTextBlock()
		{
			this.background.TextureLayer.Enabled = true;
			// Non-numeric text raises FormatException, and an unknown flip name raises
			// ArgumentException.
			Assert.Throws<FormatException>(() => Field("TextureLayerCommands.TextureContrast").Value = "abc");
			Assert.Throws<ArgumentException>(() => Field("TextureLayerCommands.TextureFlip").Value = "sideways");

			var textblock = new Textblock();
			Controllers.SliderEditorController.SelectedShape = textblock;
			// Shape metric fields write to the selected shape: padding "7" is set on the Textblock
			// and reads back as "7".
			Field("ShapeMetricsCommands.HorizontalPadding").Value = "7";
			Assert.Equal(7, textblock.HorizontalPadding);
			Assert.Equal("7", Field("ShapeMetricsCommands.HorizontalPadding").Value);
		}

		[Fact]
		public void BackgroundTransparencySetsEveryLayerOrNoFill()
		{
			// Transparency "50" sets the colour layer and keeps it filled; empty text switches it
			// to no fill, and the list then shows no value.
			Run("Slider.Background.Transparency", "50");
			Assert.Equal(50, this.background.ColorLayer.Transparency);
			Assert.False(this.background.ColorLayer.IsNoFill);

			Run("Slider.Background.Transparency", "");
			Assert.True(this.background.ColorLayer.IsNoFill);
			Assert.Null(((ListBase) CommandBase.CreateInstance("Slider.Background.Transparency")).Value);
		}

		[Fact]
		public void BackgroundColourTurnsTheColourLayerOnAndNoColourTurnsItOff()
		{
			// A hex colour switches the colour layer on with that colour, and its transparency
			// field reads "0"; empty text switches the layer off again.
			Run("Slider.Background.Color", "#3366cc");
			Assert.True(this.background.ColorLayer.Enabled);
			Assert.Equal(System.Drawing.Color.FromArgb(0x33, 0x66, 0xcc).ToArgb(), this.background.ColorLayer.Color.ToArgb());
			Assert.Equal("0", Field("ColorLayerCommands.Transparency").Value);

			Run("Slider.Background.Color", "");
			Assert.False(this.background.ColorLayer.Enabled);
			Assert.Null(((ListBase) CommandBase.CreateInstance("Slider.Background.Color")).Value);
		}

		[Fact]
		public void ObjectAlignAndShapePositionMoveThePictureInTheHeaderCss()
		{
			var header = new Header();
			header.Slides.Add(Controllers.CollageController.ActiveSlide);
			header.Slides[0].Background.Size = new System.Drawing.SizeF(400, 150);
			var picture = new ShapeImage { Size = new System.Drawing.SizeF(40, 20) };
			header.Slides[0].Shapes.Add(picture);
			Controllers.SliderEditorController.SelectedShape = picture;
			// Rebuilds the header CSS from the shipped templates on each call, so each reading
			// reflects the commands run just before it.
			Func<object> positions = () =>
			{
				var controller = new Business.Content.Templating.Controllers.Slider.HeaderContentController(new HeaderContentView(), PageHtmlTests.ShippedTemplates(), header);
				controller.Build();
				return controller.ViewResult.CssVariables["bgpositions"];
			};

			// For a 40×20 picture on a 400×150 background, Right gives x = 400 − 40 − 1 = 359 and
			// y = −1. Bottom Left then gives x = −1 and y = 150 − 20 − 1 = 129, and each position
			// ends with ", ".
			Run("Slider.Object.Align", "Right");
			Assert.Equal("359px -1px, ", positions());
			Run("Slider.Shape.Position", "Bottom Left");
			Assert.Equal("-1px 129px, ", positions());
		}

		[Fact]
		public void BackgroundColourThatIsNoColourIsRefusedAndChangesNothing()
		{
			Run("Slider.Background.Color", "#3366cc");
			// A colour that doesn't parse throws FormatException and leaves the earlier colour in
			// place; a bad recolour leaves the colour effect off.
			Assert.Throws<FormatException>(() => Run("Slider.Background.Color", "notacolour"));
			Assert.True(this.background.ColorLayer.Enabled);
			Assert.Equal(System.Drawing.Color.FromArgb(0x33, 0x66, 0xcc).ToArgb(), this.background.ColorLayer.Color.ToArgb());
			Assert.Throws<FormatException>(() => Run("Slider.Background.Recolor", "notacolour"));
			Assert.False(this.background.ImageLayer.ColorEffect.Enabled);
		}

		[Fact]
		public void LayerPickersSwitchTheirLayerAndShapePickersNeedAVisibleTextBlock()
		{
			Run("Slider.Background.Gradient", "Linear");
			Assert.True(this.background.ColorLayer.Enabled);
			Run("Slider.Background.Gradient", "");
			Assert.False(this.background.ColorLayer.Enabled);

			CommandBase mask = CommandBase.CreateInstance("Slider.Shape.Mask");
			mask.RefreshState();
			// Shape pickers stay off while no shape is selected and come on once a 100×40
			// Textblock is selected.
			Assert.False(mask.Enabled);
			var textblock = new Textblock { Size = new System.Drawing.SizeF(100, 40) };
			Controllers.SliderEditorController.SelectedShape = textblock;
			mask.RefreshState();
			Assert.True(mask.Enabled);

			Run("Slider.Shape.Glare", "Shine");
			Assert.True(textblock.LayersManager.GlareLayer.Enabled);
		}

		[Fact]
		public void HeaderSlideCommandsAddAndRemoveSlidesOfTheHeader()
		{
			HeaderController header = Controllers.HeaderController;
			header.SliderObject = new Slider();
			header.ActiveSlide = null;
			// Each added blank slide becomes the active one; removing the active slide of two
			// makes the first slide active.
			Run("Header.SlideShow.AddBlankSlide");
			Slide first = header.ActiveSlide;
			Run("Header.SlideShow.AddBlankSlide");

			Assert.Equal(2, header.SliderObject.Slides.Count);
			Assert.Same(header.SliderObject.Slides[1], header.ActiveSlide);

			Run("Header.SlideShow.RemoveActiveSlide");
			Assert.Same(first, header.ActiveSlide);
			Assert.Equal(1, header.SliderObject.Slides.Count);
		}

		[Fact]
		public void TextureEffectsAreOffForAOneColourTexture()
		{
			CommandBase effect = CommandBase.CreateInstance("Slider.Background.TextureEffect");
			var texture = new System.Drawing.Bitmap(4, 4);
			for (int x = 0; x < 4; x++)
			{
				for (int y = 0; y < 4; y++)
				{
					// Red steps by 40 along x and green by −30 along y, so the pixels differ and
					// the texture effect is enabled; an all-black bitmap disables it.
					texture.SetPixel(x, y, System.Drawing.Color.FromArgb(255, 40 * x, 200 - 30 * y, 90));
				}
			}
			this.background.TextureLayer.Source = texture;
			effect.RefreshState();
			Assert.True(effect.Enabled);

			var plain = new System.Drawing.Bitmap(4, 4);
			using (var graphics = System.Drawing.Graphics.FromImage(plain))
			{
				graphics.Clear(System.Drawing.Color.Black);
			}
			this.background.TextureLayer.Source = plain;
			effect.RefreshState();
			Assert.False(effect.Enabled);
		}

		[Fact]
		public void NavigatorCommandsSetTheActiveSlidersNavigator()
		{
			var slider = new Slider();
			Controllers.CollageController.ActiveSliderController.SliderObject = slider;

			// The bullet size goes to the navigator of the slider on the active controller and
			// reads back as "12".
			Run("Slider.Navigator.Bullets.Size", "12");

			Assert.Equal(12, slider.SlideShow.Navigator.ItemSize);
			Assert.Equal("12", ((ListBase) CommandBase.CreateInstance("Slider.Navigator.Bullets.Size")).Value);
		}
	}
}

/*
 * Checks the header model: slides that hold text and picture shapes, their ordering, cloning and
 * XmlSerializer round trip. It also covers the z-order of text over pictures, change events rising
 * from a layer to the slider, shape size caps and docking, and mapping of fit names.
 * SlideWithShapes builds the shared fixture and hands back its two shapes through out parameters.
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using Branorex.Business.Header;
using Branorex.Graph;
using Branorex.Graph.Paint.Forms;
using Xunit;

namespace Branorex.Tests.Graph
{
	public class HeaderModelTests
	{
		/// <summary>
		/// Builds a 300 by 100 slide with a steel blue colour layer, adding the text shape before
		/// the picture; the picture gets an ellipse form of its own size.
		/// </summary>
		private static Slide SlideWithShapes(out ShapeImage picture, out Textblock text)
		{
			var slide = new Slide();
			slide.Background.Size = new SizeF(300, 100);
			slide.Background.LayersManager.ColorLayer.Enabled = true;
			slide.Background.LayersManager.ColorLayer.Color = new ArtColor(Color.SteelBlue);
			text = new CustomHtml { Text = "Welcome", Size = new SizeF(120, 40), HorizontalPadding = 6 };
			picture = new ShapeImage { Size = new SizeF(50, 50), Position = new PointF(0.25f, 0.5f) };
			picture.Form = new FormEllipse { Size = picture.Size };
			slide.Shapes.Add(text);
			slide.Shapes.Add(picture);
			return slide;
		}

		[Fact]
		public void SlidesAreAddedMovedClonedAndReadBackFromXml()
		{
			var header = new Header { Size = new Size(300, 100) };
			ShapeImage picture;
			Textblock text;
			var first = SlideWithShapes(out picture, out text);
			var second = new Slide();
			header.Slides.Add(first);
			header.Slides.Add(second);
			// Moving the second slide to index 0 leaves the shaped slide at index 1, which is
			// where the read-back checks look.
			header.Slides.Move(second, 0);
			Assert.Same(second, header.Slides[0]);

			// Clone(false) gives the copied shapes new ids, while Clone(true) keeps the originals.
			var copy = (Slide)first.Clone(false);
			Assert.NotEqual(first.Shapes[0].Id, copy.Shapes[0].Id);
			Assert.Equal(first.Shapes[0].Id, ((Slide)first.Clone(true)).Shapes[0].Id);

			// The read-back must restore each shape as its own concrete type, along with the
			// picture's ellipse form, the text's padding and the background colour.
			var serializer = new XmlSerializer(typeof(Header));
			var writer = new StringWriter();
			serializer.Serialize(writer, header);
			var read = (Header)serializer.Deserialize(new StringReader(writer.ToString()));

			Assert.Equal(new Size(300, 100), read.Size);
			Assert.Equal(2, read.Slides.Count);
			var shapes = read.Slides[1].Shapes;
			var readPicture = shapes.OfType<ShapeImage>().Single();
			var readText = shapes.OfType<CustomHtml>().Single();
			Assert.Equal(picture.Id, readPicture.Id);
			Assert.Equal(new SizeF(50, 50), readPicture.Size);
			Assert.IsType<FormEllipse>(readPicture.Form);
			Assert.Equal("Welcome", readText.Text);
			Assert.Equal(6, readText.HorizontalPadding);
			Assert.True(new ArtColor(Color.SteelBlue).EqualsByArgb(read.Slides[1].Background.LayersManager.ColorLayer.Color));
		}

		[Fact]
		public void TextShapesStayAbovePicturesInZOrder()
		{
			ShapeImage picture;
			Textblock text;
			var slide = SlideWithShapes(out picture, out text);
			// Text shapes lead the list, yet are numbered above every picture.
			Assert.Same(text, slide.Shapes[0]);
			Assert.True(text.ZOrder > picture.ZOrder);
			Assert.Equal(new[] { (Shape)text }, slide.Shapes.ImbeddedShapes.ToArray());
		}

		/// <summary>
		/// The change is made three levels down, on the colour layer of the slide's background, and
		/// must reach the slider's PropertyChanged with the property name.
		/// </summary>
		[Fact]
		public void ChangesBubbleUpToTheSlider()
		{
			var slider = new Slider();
			var slide = new Slide();
			slider.Slides.Add(slide);
			var changes = new List<object>();
			slider.PropertyChanged += (s, e) => changes.Add(e.Property);
			slide.Background.LayersManager.ColorLayer.Transparency = 30;
			Assert.Contains("Transparency", changes);
		}

		[Fact]
		public void ShapeSizeIsCappedAndDockingKeepsItAtTheEdge()
		{
			// A width of 5000 is capped to Settings.MaxShapeSize.
			var shape = new ShapeImage { OwnerSize = new Size(400, 200) };
			shape.Size = new SizeF(5000, 50);
			Assert.Equal(Branorex.Business.Settings.MaxShapeSize, (int)shape.Size.Width);

			shape.Size = new SizeF(100, 50);
			// Once docked left, the shape reports left alignment even after a new position is set.
			shape.Docks = new[] { DockTypes.Left };
			shape.Position = new PointF(0.5f, 0.5f);
			Assert.Equal(TextAlignment.Left, shape.HorizontalAlign);
		}

		[Fact]
		public void FitNamesFromTheDialogMapToFitTypes()
		{
			// Dialog names do not always match the enum names: Horizontal maps to Horizontally.
			Assert.Equal(FitTypes.Horizontally, OperationsToLayers.GetFitType("Horizontal"));
			Assert.Equal(FitTypes.Unproportional, OperationsToLayers.GetFitType("Unproportional"));
			Assert.Equal(FitTypes.None, OperationsToLayers.GetFitType("None"));
		}
	}
}

/*
 * Renders every slide of a slider as a block with its background image, holding first its picture
 * shapes and then its text blocks, each group built by a ShapeCollectionController for that type.
 * The CSS text and parts of those inner controllers are collected while BuildView runs and moved
 * onto the result in BuildResult, after which the parts list is cleared.
 */
using System.Text;
using Branorex.Business.Content.Templating.Views.Slider;
using Branorex.Business.Header;

namespace Branorex.Business.Content.Templating.Controllers.Slider
{
    /// <summary>
    /// A slider: each slide's background image with its pictures and text blocks, the active
    /// slide marked, inside the "slider_html" template.
    /// </summary>
    public sealed class SliderController : ControllerAbstract
    {
        private readonly string name;
        private readonly Business.Header.Slider slider;
        private readonly Slide activeSlide;
        private readonly ViewResult parts = new ViewResult();
        private readonly StringBuilder css = new StringBuilder();

        public SliderController(string name, SliderView view, PlaceholdersWrapper placeholders, Business.Header.Slider slider, Slide activeSlide)
            : base(view, placeholders)
        {
            this.name = name;
            this.slider = slider;
            this.activeSlide = activeSlide;
        }

        protected override void BuildView()
        {
            var view = (SliderView)this.View;
            view.Id = this.name;
            view.Width = this.slider.Size.Width;
            view.Height = this.slider.Size.Height;
            var html = new StringBuilder();
            this.css.Length = 0;
            for (int index = 0; index < this.slider.Slides.Count; index++)
            {
                Slide slide = this.slider.Slides[index];
                // A slider named "header" gives its second slide the id "header-1", so its
                // background is "slideheader-1-background" plus the extension.
                string slideId = this.name + "-" + index;
                // With no active slide given, the first slide is the active one.
                bool active = slide == this.activeSlide || (this.activeSlide == null && index == 0);
                // A transparent background gets Settings.ImageFormat, which the builder saves as
                // PNG; any other gets JpegImageFormat and is saved as JPEG.
                string background = "slide" + slideId + "-background" + (slide.Background.IsTransparentImage() ? Settings.ImageFormat : Settings.JpegImageFormat);
                this.parts.Images.Add(new System.Collections.Generic.KeyValuePair<string, object>(background, slide.Background));
                html.AppendFormat("<div class=\"slide{0}\" style=\"background-image:url('images/{1}')\">", active ? " active" : "", background);
                // Pictures come before text blocks in the markup; their stacking itself is set by
                // the z-index in the CSS.
                Append(html, new ShapeCollectionController<ShapeImage>(new ShapeCollectionView(), slide, this.Placeholders, slideId));
                Append(html, new ShapeCollectionController<Textblock>(new ShapeCollectionView(), slide, this.Placeholders, slideId));
                html.Append("</div>");
            }
            view.Content = html.ToString();
            this.Template = this.Placeholders.Get("slider_html") ?? "[content]";
        }

        private void Append(StringBuilder html, ControllerAbstract controller)
        {
            controller.Build();
            html.Append(controller.ViewResult.Content);
            // The indexer needs the key; ShapeCollectionController always sets it in its
            // BuildResult.
            this.css.Append(controller.ViewResult.CssVariables["headerobjects_css"] as string);
            this.parts.AddParts(controller.ViewResult);
        }

        protected override void BuildResult()
        {
            this.ViewResult.CssVariables["headerobjects_css"] = this.css.ToString();
            this.ViewResult.AddParts(this.parts);
            // Cleared after handing them over, so a later Build starts with none.
            this.parts.Images.Clear();
            this.parts.FontFamilies.Clear();
        }
    }
}

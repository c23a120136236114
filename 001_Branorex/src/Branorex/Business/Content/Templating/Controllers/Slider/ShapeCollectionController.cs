/*
 * Renders the visible shapes of type T on one slide as positioned HTML, in ascending ZOrder, and
 * collects their CSS and images for the caller. Each shape takes one of three paths: a Textblock
 * through its own controller, a ShapeText through a TextView and the "text_html" template, and any
 * other shape as a box drawn by CSS with its picture listed for drawing. BuildView gathers the
 * markup, each shape's "headerobjects_css" text and its parts; BuildResult, which
 * ControllerAbstract.Build runs after rendering, moves them onto ViewResult. The two virtual
 * factory methods let a derived controller supply its own text views.
 */
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text;
using Branorex.Business.Content.Templating.Views.Slider;
using Branorex.Business.Header;

namespace Branorex.Business.Content.Templating.Controllers.Slider
{
    /// <summary>
    /// The visible shapes of type T on a slide, lowest ZOrder first: text blocks through their
    /// own controllers, other texts from "text_html", pictures as positioned boxes whose image
    /// is written beside the page.
    /// </summary>
    public class ShapeCollectionController<T> : ControllerAbstract where T : Shape
    {
        private readonly Slide slide;
        /// <summary>
        /// Prefixes picture names so shapes of different slides get different class and file names.
        /// </summary>
        private readonly string slideId;
        /// <summary>
        /// Filled in BuildView and read in BuildResult, which runs after it in
        /// ControllerAbstract.Build.
        /// </summary>
        private readonly StringBuilder css = new StringBuilder();
        private readonly ViewResult parts = new ViewResult();

        public ShapeCollectionController(ShapeCollectionView view, Slide slide, PlaceholdersWrapper placeholders, string slideId = "")
            : base(view, placeholders)
        {
            this.slide = slide;
            this.slideId = slideId;
        }

        protected virtual TextView CreateTextView(ShapeCollectionView view, Shape shape)
        {
            return new TextView();
        }

        protected virtual TextblockView CreateTextblockView(ShapeCollectionView view, Shape shape)
        {
            // The text block follows the collection view's HideBackground choice.
            return new TextblockView { HideBackground = view.HideBackground };
        }

        protected override void BuildView()
        {
            var view = (ShapeCollectionView)this.View;
            SizeF parentSize = this.slide.Background.Size;
            var html = new StringBuilder();
            // Cleared so a second Build does not repeat the earlier CSS.
            this.css.Length = 0;
            // OrderBy keeps slide order among shapes with equal ZOrder.
            foreach (Shape shape in this.slide.Shapes.OfType<T>().Where(item => item.IsVisible).OrderBy(item => item.ZOrder))
            {
                ViewResult result;
                if (shape is Textblock)
                {
                    TextblockView textblockView = CreateTextblockView(view, shape);
                    textblockView.ParentSize = parentSize;
                    // CustomHtml is tested only inside the Textblock branch, so it gets its own
                    // controller only when it is also a Textblock.
                    ControllerAbstract controller = shape is CustomHtml
                        ? new CustomHtmlController(textblockView, this.Placeholders, (CustomHtml)shape)
                        : new TextblockShapeController(textblockView, this.Placeholders, shape);
                    controller.Build();
                    result = controller.ViewResult;
                }
                else if (shape is ShapeText)
                {
                    TextView textView = CreateTextView(view, shape);
                    textView.ParentSize = parentSize;
                    TextblockShapeController.PlaceShape(textView, shape);
                    // A plain text shape yields only the "text_html" markup and no
                    // "headerobjects_css" text of its own.
                    result = textView.Build(this.Placeholders.Get("text_html"));
                }
                else
                {
                    result = BuildImage(shape, parentSize, view.UseCutting);
                }
                html.Append(result.Content);
                // When the key is missing, null is appended, which adds nothing.
                this.css.Append(result.CssVariables.ContainsKey("headerobjects_css") ? result.CssVariables["headerobjects_css"] as string : null);
                this.parts.AddParts(result);
            }
            view.Content = html.ToString();
            this.Template = this.Placeholders.Get("shapecollection_html") ?? "[content]";
        }

        /// <summary>
        /// A picture becomes an empty box drawn by its CSS background image; with cutting the
        /// box clips the image to the shape's size.
        /// </summary>
        private ViewResult BuildImage(Shape shape, SizeF parentSize, bool useCutting)
        {
            // With slideId "header-0" a shape with Id 7 is named "slideheader-0-object7", without
            // one just "object7"; the image file name adds Settings.ImageFormat.
            string prefix = string.IsNullOrEmpty(this.slideId) ? "" : string.Format("slide{0}-", this.slideId);
            string name = prefix + "object" + shape.Id;
            string imageName = name + Settings.ImageFormat;
            // Left and top are the rounded location plus the rounded area offset, e.g. location
            // (10, 20) with area (2.6, 0) gives left 13 and top 20.
            Point location = PositionConverter.ConvertToRoundedLocation(shape.Position, shape.Size, parentSize);
            RectangleF area = shape.GetArea();
            var result = new ViewResult(string.Format("<div class=\"{0}\"></div>", name));
            // With cutting the box takes the shape's own size and hides overflow; otherwise it
            // takes the drawn area's size.
            result.CssVariables["headerobjects_css"] = string.Format(CultureInfo.InvariantCulture,
                ".{0}{{position:absolute;left:{1}px;top:{2}px;width:{3}px;height:{4}px;z-index:{5};background-image:url('images/{6}');background-repeat:no-repeat;{7}}}\n",
                name, location.X + (int)System.Math.Round(area.X), location.Y + (int)System.Math.Round(area.Y),
                (int)System.Math.Round(useCutting ? shape.Width : area.Width), (int)System.Math.Round(useCutting ? shape.Height : area.Height),
                shape.ZOrder, imageName, useCutting ? "overflow:hidden;" : "");
            // The builder draws the shape later and saves it under "images/" with this name.
            result.Images.Add(new System.Collections.Generic.KeyValuePair<string, object>(imageName, shape));
            return result;
        }

        protected override void BuildResult()
        {
            // Overwrites the key with the CSS of all shapes collected in BuildView.
            this.ViewResult.CssVariables["headerobjects_css"] = this.css.ToString();
            this.ViewResult.AddParts(this.parts);
            // Cleared after handing them over, so a later Build starts with none.
            this.parts.Images.Clear();
            this.parts.FontFamilies.Clear();
        }
    }
}

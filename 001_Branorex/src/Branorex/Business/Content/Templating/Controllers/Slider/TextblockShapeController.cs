/*
 * Places one slide shape on a TextblockView and renders it twice: the markup from "textblock_html"
 * becomes the result, and the same view rendered with "textblock_css" becomes its
 * "headerobjects_css" text. PlaceShape is shared with ShapeCollectionController, which also uses
 * it to place plain text shapes.
 */
using System;
using System.Drawing;
using System.Globalization;
using Branorex.Business.Content.Templating.Views.Slider;
using Branorex.Business.Header;

namespace Branorex.Business.Content.Templating.Controllers.Slider
{
    /// <summary>
    /// A text block of a slide: placed where the shape stands on the slide, filled from the
    /// "textblock_html" template, with its CSS from "textblock_css".
    /// </summary>
    public class TextblockShapeController : ControllerAbstract
    {
        public TextblockShapeController(TextblockView view, PlaceholdersWrapper placeholders, Shape shape)
            : base(view, placeholders)
        {
            if (shape == null)
            {
                throw new ArgumentNullException("shape");
            }
            this.Shape = shape;
        }

        public Shape Shape { get; private set; }

        protected override void BuildView()
        {
            var view = (AbstractShapeView)this.View;
            PlaceShape(view, this.Shape);
            // Read before the paddings are set, but rendering comes later in Build, so the
            // template still sees them.
            this.Template = this.Placeholders.Get("textblock_html");
            var textblock = this.Shape as Textblock;
            var textblockView = view as TextblockView;
            if (textblock != null && textblockView != null)
            {
                // Invariant culture keeps "." as the decimal separator in the CSS values.
                textblockView.VerticalPadding = textblock.VerticalPadding.ToString(CultureInfo.InvariantCulture);
                textblockView.HorizontalPadding = textblock.HorizontalPadding.ToString(CultureInfo.InvariantCulture);
                // Height minus both paddings, floored at 0 and then truncated, e.g. height 100
                // with padding 10 gives "80", and height 15 with padding 10 gives "0".
                textblockView.InnerHeight = ((int)Math.Max(textblock.Height - (2 * textblock.VerticalPadding), 0)).ToString(CultureInfo.InvariantCulture);
                textblockView.InnerWidth = ((int)Math.Max(textblock.Width - (2 * textblock.HorizontalPadding), 0)).ToString(CultureInfo.InvariantCulture);
            }
        }

        protected override void BuildResult()
        {
            // Rendered after the markup from the same view, so both templates see the values
            // BuildView filled in.
            this.ViewResult.CssVariables["headerobjects_css"] = this.View.Build(this.Placeholders.Get("textblock_css")).Content;
        }

        /// <summary>
        /// Puts the shape's name, size, place and stacking on the view; the place is worked out
        /// against the view's ParentSize.
        /// </summary>
        public static void PlaceShape(AbstractShapeView view, Shape shape)
        {
            // The place depends on ParentSize, so callers must set it before calling;
            // ShapeCollectionController does this for each shape.
            Point location = PositionConverter.ConvertToRoundedLocation(shape.Position, shape.Size, view.ParentSize);
            // The same "object" plus Id form that picture boxes use when they have no slide
            // prefix.
            view.Name = "object" + shape.Id;
            view.Width = (int)Math.Round(shape.Width);
            view.Height = (int)Math.Round(shape.Height);
            view.Left = location.X;
            view.Top = location.Y;
            // Offset is always 0 for shapes placed here.
            view.Offset = 0;
            view.ZIndex = shape.ZOrder;
        }
    }
}

/*
 * Turns the visible non-text shapes of one slide into CSS background layers. BuildView walks the
 * shapes from highest ZOrder down, records an image URL and a pixel position for each, and hands
 * the view a map from image name to shape. BuildResult joins the two lists into the "bgimages" and
 * "bgpositions" CSS variables, so entry i of each describes the same shape.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Branorex.Business.Content.Templating.Views;
using Branorex.Business.Content.Templating.Views.Slider;
using Branorex.Business.Header;

namespace Branorex.Business.Content.Templating.Controllers.Slider
{
    public sealed class BackgroundController : ControllerAbstract
    {
        private Slide slide;

        private readonly List<string> _bgImages;
        private readonly List<string> _bgPositions;
        private readonly string slideId;

        public BackgroundController(AbstractView view, PlaceholdersWrapper variables, Slide slide, string slideId = "")
            : base(view, variables)
        {
            this.Slide = slide;
            this.slideId = slideId;

            this._bgImages = new List<string>();
            this._bgPositions = new List<string>();
        }

        private Slide Slide
        {
            get
            {
                return this.slide;
            }

            set
            {
                this.slide = value;
            }
        }

        protected override void BuildView()
        {
            BackgroundView bkgView = this.View as BackgroundView;
            if (bkgView == null)
            {
                throw new ArgumentException();
            }

            Dictionary<string, AbstractShape> shapesBitmap = new Dictionary<string, AbstractShape>();

            // for each shape : slide shapes
            IOrderedEnumerable<Shape> shapes = this.Slide.Shapes.Reverse().OrderByDescending(shape => shape.ZOrder);
            foreach (Shape shape in shapes)
            {
                // don't process textboxes
                if (!(shape is ShapeText) && shape.IsVisible)
                {
                    // get image name
                    string slideItem = string.IsNullOrEmpty(this.slideId) ? "" : string.Format("slide{0}-", this.slideId);
                    string shapeName = slideItem + string.Format("object{0}", shape.Id);

                    // image position
                    System.Drawing.Point imagePosition = PositionConverter.ConvertToRoundedLocation(shape.Position, shape.Size, bkgView.ParentSize);
                    System.Drawing.RectangleF area = shape.GetArea();
                    // The position is the rounded location plus the rounded area offset; e.g.
                    // location (10, 20) with area X 2.6 and Y -1.4 gives "13px 19px".
                    this._bgPositions.Add(string.Format("{0}px {1}px", imagePosition.X + (int)Math.Round((double)area.X), imagePosition.Y + (int)Math.Round((double)area.Y)));

                    string imageName = shapeName + Settings.ImageFormat;
                    this._bgImages.Add("url('images/" + imageName + "')");

                    // Dictionary.Add throws if two shapes yield the same name, e.g. two shapes
                    // with the same Id.
                    shapesBitmap.Add(imageName, shape);
                }
            }

            bkgView.ShapesBitmap = shapesBitmap;
        }

        protected override void BuildResult()
        {
            // Non-empty lists end with ", " after the last entry; with no qualifying shapes both
            // variables are empty strings.
            this.ViewResult.CssVariables.Add("bgimages", this._bgImages.Count > 0 ? (string.Join(",", this._bgImages.ToArray()) + ", ") : "");
            this.ViewResult.CssVariables.Add("bgpositions", this._bgPositions.Count > 0 ? (string.Join(",", this._bgPositions.ToArray()) + ", ") : "");
        }
    }
}

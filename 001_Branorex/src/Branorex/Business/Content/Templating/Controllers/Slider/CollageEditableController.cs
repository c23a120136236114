/*
 * Builds an editable collage from three controllers. A slide preview controller renders the
 * collage's slide, and a textblock controller renders the active slide's textblocks, editable only
 * when the collage view is active. A CollageController shares the same CollageView. BuildView runs
 * the first two, copies their content into that view and only then builds the collage controller.
 * BuildResult takes the collage controller's result and merges the textblock CSS and images into
 * it.
 */
using System.Text;

using Branorex.Business.Content.Templating.Views.Slider;
using Branorex.Business.Header;

namespace Branorex.Business.Content.Templating.Controllers.Slider
{
    public sealed class CollageEditableController : ControllerAbstract
    {
        private readonly CollageController collageController;
        private readonly SlideEditableController slideController;
        private readonly ShapeCollectionController<Textblock> textblockController;

        public CollageEditableController(SliderEditableView sliderView, CollageItem collageItem, Slide activeSlide, PlaceholdersWrapper placeholders, CollageView view)
            : base(view, placeholders)
        {
            SlideEditableView previewView = new SlideEditableView(collageItem.Name)
            {
                IsAbsolute = false,
                Size = collageItem.Collage.Size,
            };
            this.slideController = new SlideEditableController(previewView, placeholders, collageItem.Collage, activeSlide);

            this.textblockController = new ShapeCollectionEditableController<Textblock>(
                new ShapeCollectionEditableView() { ContentEditable = view.IsActive },
                activeSlide,
                placeholders);

            // view params
            view.Align = collageItem.HtmlProperties.Align;
            view.Margin = collageItem.HtmlProperties.GetMarginCss();
            view.Border = collageItem.HtmlProperties.GetBordersCss();

            // not aggregated controllers
            this.collageController = new CollageController(sliderView, collageItem, activeSlide, placeholders, view);
        }

        protected override void BuildView()
        {
            // Both must be built before collageController, so Preview and Textblocks are already
            // on the shared view when it renders.
            this.textblockController.Build();
            this.slideController.Build();

            CollageView collageView = this.View as CollageView;
            if (collageView != null)
            {
                collageView.Preview = this.slideController.ViewResult.Content;
                collageView.Textblocks = this.textblockController.ViewResult.Content;
            }

            this.collageController.Build();
        }

        protected override void BuildResult()
        {
            // get totals
            ViewResult result = this.collageController.ViewResult;

            // merge
            StringBuilder headerObjectsCss = new StringBuilder();
            // Textblock CSS goes after the collage CSS; a null entry appends nothing.
            headerObjectsCss.Append(result.CssVariables["headerobjects_css"] as string);
            headerObjectsCss.Append(this.textblockController.ViewResult.CssVariables["headerobjects_css"] as string);

            result.CssVariables["headerobjects_css"] = headerObjectsCss.ToString();
            foreach (var image in this.textblockController.ViewResult.Images)
            {
                result.Images.Add(image);
            }

            // return
            this.ViewResult = result;
        }
    }
}

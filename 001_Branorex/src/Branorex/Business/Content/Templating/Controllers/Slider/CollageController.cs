/*
 * Renders a collage item as a container that wraps an inner slider built from the item's collage
 * and active slide. The constructor fills the view from the item's HTML properties. BuildTemplate
 * builds the slider and embeds its markup.
 */
using Branorex.Business.Content.Templating.Views.Slider;

namespace Branorex.Business.Content.Templating.Controllers.Slider
{
    public sealed class CollageController : ControllerAbstract
    {
        private readonly SliderController sliderController;


        public CollageController(Views.Slider.SliderView sliderView, CollageItem collageItem, Header.Slide activeSlide, PlaceholdersWrapper placeholders, Views.Slider.CollageView view)
            : base(view, placeholders)
        {
            var view1 = View as CollageView;
            // Any other view type is rejected, because BuildTemplate later casts View to
            // CollageView.
            if (view1 == null) throw new System.ArgumentException();
            view1.Id = collageItem.Name;
            view1.Align = collageItem.HtmlProperties.Align;
            view1.Margin = collageItem.HtmlProperties.GetMarginCss();
            view1.Border = collageItem.HtmlProperties.GetBordersCss();
            this.sliderController = new SliderController(collageItem.Name, sliderView, placeholders, collageItem.Collage, activeSlide);
        }

        protected override void BuildTemplate()
        {
            Template = Placeholders.Get("collagecontainer_html");
            sliderController.Build();
            ((CollageView)View).Content = sliderController.ViewResult.Content;
        }

        protected override void ApplySliderContent()
        {
            var content = ViewResult.Content;
            var sliderViewResult = sliderController.ViewResult;
            // Reuses the slider's result object, puts the container markup into it, and makes it
            // this controller's result. This needs BuildTemplate to have run
            // sliderController.Build first.
            sliderViewResult.Content = content;
            ViewResult = sliderViewResult;

        }
    }
}

/*
 * Builds the template for editing a slide: when the base controller resolves the template, it
 * requires a SlideEditableView and takes its markup from the "slidepreview_html" placeholder.
 */
using Branorex.Business.Content.Templating.Views;
using Branorex.Business.Content.Templating.Views.Slider;
using Branorex.Business.Design;
using Branorex.Business.Header;

namespace Branorex.Business.Content.Templating.Controllers.Slider
{
    public sealed class SlideEditableController : ControllerAbstract
    {
        public SlideEditableController(AbstractView view, PlaceholdersWrapper variables, Branorex.Business.Header.Slider slider, Branorex.Business.Header.Slide slide)
            : base(view, variables)
        {
            this.Slider = slider;
            this.Slide = slide;
        }

        private Branorex.Business.Header.Slider Slider { get; set; }
        private Branorex.Business.Header.Slide Slide { get; set; }

        protected override void ResolveTemplate()
        {
            var view = this.View as SlideEditableView;
            // Any other view type, or a null view, stops resolution with ArgumentException before
            // a template is set.
            if (view == null) throw new System.ArgumentException();

            // If the key is absent, Get returns null, so Template ends up null.
            this.Template = this.Placeholders.Get("slidepreview_html");
        }
        /// <summary>
        /// Empty, so a reset leaves the stored slider, slide and template unchanged.
        /// </summary>
        protected override void Reset()
        {
        }
    }
}

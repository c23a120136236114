/*
 * Renders a custom HTML textblock shape. BuildView fills the textblock view with the shape's text,
 * paddings and inner size. BuildResult renders the view with the "textblock_css" template into the
 * "headerobjects_css" variable and records the shape's font family.
 */
using System;
using System.Globalization;

using Branorex.Business.Content.Templating.Views.Slider;
using Branorex.Business.Header;

namespace Branorex.Business.Content.Templating.Controllers.Slider
{
    public sealed class CustomHtmlController : TextblockShapeController
    {
        private readonly bool _isSearch;

        public CustomHtmlController(TextblockView view, PlaceholdersWrapper variables, CustomHtml shape, bool isSearch = false)
            : base(view, variables, shape)
        {
            this._isSearch = isSearch;
        }

        protected override void BuildView()
        {
            base.BuildView();

            this.Template = Placeholders.Get("textblock_html");

            TextblockView view = this.View as TextblockView;
            CustomHtml customHtml = this.Shape as CustomHtml;
            if (view != null && customHtml != null)
            {
                // In search mode the text goes to CustomHtml with TextContent cleared; otherwise
                // the reverse.
                if (this._isSearch)
                {
                    view.TextContent = null;
                    view.CustomHtml = ((CustomHtml)this.Shape).Text;
                }
                else
                {
                    view.TextContent = customHtml.Text;
                    view.CustomHtml = null;
                }
            }
            else
            {
                // Thrown when the view is not a TextblockView or the shape is not CustomHtml.
                throw new ArgumentNullException();
            }

            view.ContentEditable = customHtml is CustomHtmlEditable;
            // Invariant culture keeps the decimal separator as "." whatever the locale.
            view.VerticalPadding = customHtml.VerticalPadding.ToString(CultureInfo.InvariantCulture);
            view.HorizontalPadding = customHtml.HorizontalPadding.ToString(CultureInfo.InvariantCulture);
            // The inner size is the outer size minus padding on both sides, floored at zero; e.g.
            // Height 100 with padding 10 gives "80", and with padding 60 gives "0".
            view.InnerHeight = ((int)Math.Max(customHtml.Height - (2 * customHtml.VerticalPadding), 0)).ToString(CultureInfo.InvariantCulture);
            view.InnerWidth = ((int)Math.Max(customHtml.Width - (2 * customHtml.HorizontalPadding), 0)).ToString(CultureInfo.InvariantCulture);
        }

        protected override void BuildResult()
        {
            ViewResult innerResult = View.Build(Placeholders.Get("textblock_css"));
            this.ViewResult.CssVariables.Add("headerobjects_css", innerResult.Content);
            CustomHtml customHtml = this.Shape as CustomHtml;
            if (customHtml != null)
            {
                this.ViewResult.FontFamilies.Add(customHtml.Font.Font.FontFamily);
            }
        }
    }
}

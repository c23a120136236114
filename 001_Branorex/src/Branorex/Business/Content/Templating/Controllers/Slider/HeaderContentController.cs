/*
 * Assembles the header of a slider from its first slide. BuildView decides from placeholders how
 * the header is drawn: either image shapes are rendered as HTML, or a BackgroundController turns
 * them into CSS background layers; textblocks are rendered in both cases. The HTML goes into the
 * view as content, with the slide background as the header image, while the CSS and each
 * sub-result are kept in fields. BuildResult then emits the header image, position and object CSS
 * variables and merges images and font families from the collected results. It also adds the
 * background layers when they were built.
 */
using System;
using System.Collections.Generic;
using System.Text;

using Branorex.Business.Content.Templating.Views;
using Branorex.Business.Content.Templating.Views.Slider;
using Branorex.Business.Header;

namespace Branorex.Business.Content.Templating.Controllers.Slider
{
    public sealed class HeaderContentController : ControllerAbstract
    {
        private Slide slide;

        /// <summary>
        /// Results of the sub-controllers whose images and font families BuildResult merges.
        /// </summary>
        private readonly List<ViewResult> _ViewResults;
        /// <summary>
        /// Set only when shapes go into CSS backgrounds; it stays null otherwise.
        /// </summary>
        private ViewResult bgViewResult;
        private StringBuilder pageHtmlData;
        private StringBuilder headerCss;

        public HeaderContentController(AbstractView view, PlaceholdersWrapper variables, Business.Header.Slider slider)
            : base(view, variables)
        {
            this.Header = slider as Business.Header.Header;
            // The slider must also be a Header and hold at least one slide, else
            // ArgumentException.
            if (slider.Slides.Count == 0 || this.Header == null)
            {
                throw new ArgumentException();
            }

            this.Slide = slider.Slides[0];

            pageHtmlData = new StringBuilder();
            headerCss = new StringBuilder();
            
            this._ViewResults = new List<ViewResult>();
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

        private Business.Header.Header Header { get; set; }

        protected override void BuildView()
        {
            // it acts as a container
            this.Template = "[content]";

            HeaderContentView view = this.View as HeaderContentView;
            if (view == null)
            {
                throw new ArgumentException();
            }

            // hasSearch needs both "Header_pagewidth" and "Header_insidePage" present; showBg
            // holds for "Header_fluidsheet" or hasSearch, and showText always equals showBg.
            bool hasSearch = (Placeholders.Get("Header_pagewidth") != null) && (Placeholders.Get("Header_insidePage") != null);
            bool showBg = (Placeholders.Get("Header_fluidsheet") != null) || hasSearch;
            bool showText = showBg;

            // Bg
            if (showBg)
            {
                ShapeCollectionController<ShapeImage> headerControler = new ShapeCollectionController<ShapeImage>(new ShapeCollectionView() { UseCutting = !hasSearch }, this.Slide, this.Placeholders, "");
                headerControler.Build();
                this.pageHtmlData.Append(headerControler.ViewResult.Content);
                this.headerCss.Append(headerControler.ViewResult.CssVariables["headerobjects_css"] as string);
                this._ViewResults.Add(headerControler.ViewResult);
            }
            else
            {
                // 'wide' sheet options e.g. other than background size
                System.Drawing.SizeF parentSize = this.Slide.Background.Size;

                {
                    string header_pagewidth = Placeholders.Get("Header_pagewidth");
                    string sheet_width = Placeholders.Get("Sheet_width");
                    if ((header_pagewidth != null) && (sheet_width != null))
                    {
                        sheet_width = sheet_width.Replace("px", "");
                        float pageWidth;
                        if (float.TryParse(sheet_width, out pageWidth))
                        {
                            parentSize.Width = pageWidth;
                        }
                    }
                }

                BackgroundView bkgView = new BackgroundView()
                {
                    ParentSize = parentSize,
                }; 
                BackgroundController bgController = new BackgroundController(bkgView, this.Placeholders, this.Slide);
                bgController.Build();
                bgViewResult = bgController.ViewResult;
            }

            {
                // Textblocks are always built; their background is hidden whenever shape images
                // weren't rendered as HTML.
                ShapeCollectionController<Textblock> textblockController = new ShapeCollectionController<Textblock>(new ShapeCollectionView { HideBackground = !showText }, this.Slide, this.Placeholders);
                textblockController.Build();
                this.pageHtmlData.Append(textblockController.ViewResult.Content);
                this.headerCss.Append(textblockController.ViewResult.CssVariables["headerobjects_css"] as string);
                this._ViewResults.Add(textblockController.ViewResult);

                // fill view
                view.Content = pageHtmlData.ToString();

                view.Image = this.Slide.Background;
                {
                    // The name takes Settings.ImageFormat when
                    // Patterns.InvariantCultureCompare.Compare reports the header format as
                    // matching it or the background is transparent; otherwise it takes
                    // Settings.JpegImageFormat.
                    bool imageIsPng = Patterns.InvariantCultureCompare.Compare(Settings.HeaderImageFormat, Settings.ImageFormat) || view.Image.IsTransparentImage();
                    view.ImageName = "header" + (imageIsPng ? Settings.ImageFormat : Settings.JpegImageFormat);
                }
            }
        }

        protected override void BuildResult()
        {
            HeaderContentView view = this.View as HeaderContentView;
            if (view == null)
            {
                throw new ArgumentException();
            }

            // The CSS image URL is rebuilt from the extension of ImageName, so it matches the name
            // chosen in BuildView, which must have set ImageName first.
            bool imageFormatIsPNG = view.ImageName.EndsWith(Settings.ImageFormat);
            this.ViewResult.CssVariables.Add("headerimage", "url('images/header" + (imageFormatIsPNG ? Settings.ImageFormat : Settings.JpegImageFormat) + "')");
            // Centered at the top for page-width or fluid headers, otherwise pinned at the origin.
            this.ViewResult.CssVariables.Add("headerposition", Placeholders.Get("Header_pagewidth") != null || Placeholders.Get("Header_fluidsheet") != null ? "center top" : "0 0");
            this.ViewResult.CssVariables.Add("headerobjects_css", this.headerCss.ToString());
            foreach (ViewResult item in this._ViewResults)
            {
                // merge all merge results

                foreach (var image in item.Images)
                {
                    this.ViewResult.Images.Add(image);
                }

                foreach (var font in item.FontFamilies)
                {
                    this.ViewResult.FontFamilies.Add(font);
                }
            }

            // Background layer variables are added only in the CSS-background branch, so the
            // result has no "bgimages" key otherwise.
            if (bgViewResult != null)
            {
                this.ViewResult.CssVariables.Add("bgimages", bgViewResult.CssVariables["bgimages"]);
                this.ViewResult.CssVariables.Add("bgpositions", bgViewResult.CssVariables["bgpositions"]);
                foreach (var image in bgViewResult.Images)
                {
                    this.ViewResult.Images.Add(image);
                }
            }
        }
    }
}

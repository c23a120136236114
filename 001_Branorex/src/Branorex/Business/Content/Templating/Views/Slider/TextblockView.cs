/*
 * Collects a slide text block's variables: custom HTML or text, and paddings and inner size as
 * strings. On Build it turns its two plain flags into template variables before the shape base
 * view fills the template.
 */
namespace Branorex.Business.Content.Templating.Views.Slider
{
    /// <summary>
    /// A text block of a slide: its text (or raw HTML), paddings and inner size, with or without
    /// its background.
    /// </summary>
    public class TextblockView : AbstractShapeView
    {
        /// <summary>
        /// ContentEditable and HideBackground are plain properties, not variables. Build copies
        /// them into Variables, so setting them changes nothing there until then.
        /// </summary>
        public bool ContentEditable { get; set; }

        public bool HideBackground { get; set; }

        public string CustomHtml
        {
            get { return Variables["customhtml"] as string; }
            set { Variables["customhtml"] = value; }
        }

        public string TextContent
        {
            get { return Variables["textcontent"] as string; }
            set { Variables["textcontent"] = value; }
        }

        public string VerticalPadding
        {
            get { return Variables["verticalpadding"] as string; }
            set { Variables["verticalpadding"] = value; }
        }

        public string HorizontalPadding
        {
            get { return Variables["horizontalpadding"] as string; }
            set { Variables["horizontalpadding"] = value; }
        }

        public string InnerHeight
        {
            get { return Variables["innerheight"] as string; }
            set { Variables["innerheight"] = value; }
        }

        public string InnerWidth
        {
            get { return Variables["innerwidth"] as string; }
            set { Variables["innerwidth"] = value; }
        }

        public override ViewResult Build(string template)
        {
            Variables["contenteditable"] = ContentEditable;
            // The value is inverted: "blockbackground" is true when the background is shown, so
            // HideBackground = true gives false.
            Variables["blockbackground"] = !HideBackground;
            return base.Build(template);
        }
    }
}

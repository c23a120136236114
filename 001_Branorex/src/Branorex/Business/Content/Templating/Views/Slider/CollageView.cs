/*
 * Collage view for the slider: each property writes a named entry into Variables, and Build passes
 * the template path to SpotContent and wraps the text in a ViewResult. Preview and Align also
 * store a boolean flag beside their value, recording whether it is non-empty. IsActive is a plain
 * field outside Variables.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Branorex.Business.Content.Templating.Views.Slider;

namespace Branorex.Business.Content.Templating.Views.Slider
{
    public sealed class CollageView : AbstractView
    {
        /// <summary>
        /// Kept as a field, not in Variables like the other state.
        /// </summary>
        public bool IsActive;

        public CollageView()
        {
        }

        public string Id
        {
            get { return Variables["id"] as string; }
            set { Variables["id"] = value; }
        }

        public string Content
        {
            // Stored under the key "collage", not "content".
            get { return Variables["collage"] as string; }
            set { Variables["collage"] = value; }
        }

        public string Preview
        {
            get { return Variables["preview"] as string; }
            set
            {
                // Empty or null turns the flag off: "" gives blockpreview false, "a.jpg" gives
                // true.
                Variables["blockpreview"] = !string.IsNullOrEmpty(value);
                Variables["preview"] = value;
            }
        }

        public string Align
        {
            get { return Variables["float"] as string; }
            set
            {
                // Alignment goes under "float", with blockfloat true only for a non-empty value.
                Variables["blockfloat"] = !string.IsNullOrEmpty(value);
                Variables["float"] = value;
            }
        }

        public string Margin
        {
            get { return Variables["margin"] as string; }
            set
            {
                Variables["margin"] = value;
            }
        }

        public string Border
        {
            get { return Variables["border"] as string; }
            set
            {
                Variables["border"] = value;
            }
        }
        public string Textblocks
        {
            get { return Variables["textblocks"] as string; }
            set
            {
                Variables["textblocks"] = value;
            }
        }
        public override ViewResult Build(string templatePath)
        {
            string content = SpotContent(templatePath);

            ViewResult result = new ViewResult(content);

            return result;
        }
    }
}

/*
 * Header view variant adding two boolean template variables, previewheader and mouseprocessing, on
 * top of what HeaderView stores.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Branorex.Business.Content.Templating.Views.Slider;

namespace Branorex.Business.Content.Templating.Views.Slider
{
    public sealed class HeaderEditableView : HeaderView
    {
        public HeaderEditableView()
        {
        }

        public bool Preview
        {
            // The getter unboxes directly, so the value has to be set as a bool before it is read.
            get { return (bool)Variables["previewheader"]; }
            set { Variables["previewheader"] = value; }
        }

        public bool MouseProcessing
        {
            get
            {
                return (bool)Variables["mouseprocessing"];
            }
            set
            {
                Variables["mouseprocessing"] = value;
            }
        }
    }
}

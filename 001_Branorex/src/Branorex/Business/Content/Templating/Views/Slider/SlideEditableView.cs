/*
 * Holds the variables a slide's editing preview is filled from: the slider name given at
 * construction, whether the slide is absolutely positioned, and its size.
 */
using System.Drawing;

namespace Branorex.Business.Content.Templating.Views.Slider
{
    /// <summary>
    /// The preview of one slide while it is edited, named after its slider.
    /// </summary>
    public sealed class SlideEditableView : AbstractView
    {
        public SlideEditableView(string name)
        {
            Variables["name"] = name;
        }

        public bool IsAbsolute
        {
            // IsAbsolute reads false until set, because the key check comes before the cast.
            get { return Variables.ContainsKey("absolute") && (bool)Variables["absolute"]; }
            set { Variables["absolute"] = value; }
        }

        public Size Size
        {
            get { return new Size((int)Variables["width"], (int)Variables["height"]); }
            set
            {
                // Size is stored as two integer variables, "width" and "height", which the getter
                // joins again.
                Variables["width"] = value.Width;
                Variables["height"] = value.Height;
            }
        }
    }
}

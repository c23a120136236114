/*
 * Gathers a slider's variables (id, slide markup, width, height) and fills a template from them.
 * Repeat is a plain property that is copied into the "repeat" variable only when Build runs.
 */
namespace Branorex.Business.Content.Templating.Views.Slider
{
    /// <summary>
    /// A slider: its slides' markup, its size, and whether the slides repeat.
    /// </summary>
    public class SliderView : AbstractView
    {
        public string Id
        {
            get { return Variables["id"] as string; }
            set { Variables["id"] = value; }
        }

        public string Content
        {
            get { return Variables["content"] as string; }
            set { Variables["content"] = value; }
        }

        public int Width
        {
            // Width and Height read 0 until they are set.
            get { return Variables.ContainsKey("width") ? (int)Variables["width"] : 0; }
            set { Variables["width"] = value; }
        }

        public int Height
        {
            get { return Variables.ContainsKey("height") ? (int)Variables["height"] : 0; }
            set { Variables["height"] = value; }
        }

        public bool Repeat { get; set; }

        public override ViewResult Build(string template)
        {
            // Copied at build time, so whatever Repeat holds at that moment reaches the template.
            // The result carries only the filled markup, with no images or fonts.
            Variables["repeat"] = Repeat;
            return new ViewResult(SpotContent(template));
        }
    }
}

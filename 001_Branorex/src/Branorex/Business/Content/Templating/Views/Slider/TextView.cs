/*
 * Holds a slide text shape's variables: its text, and whether it is content-editable, which reads
 * false until set. Build comes from the shape base view, since this class does not override it.
 */
namespace Branorex.Business.Content.Templating.Views.Slider
{
    /// <summary>
    /// A text shape of a slide.
    /// </summary>
    public class TextView : AbstractShapeView
    {
        public bool ContentEditable
        {
            get { return Variables.ContainsKey("contenteditable") && (bool)Variables["contenteditable"]; }
            set { Variables["contenteditable"] = value; }
        }

        public string Text
        {
            get { return Variables["text"] as string; }
            set { Variables["text"] = value; }
        }
    }
}

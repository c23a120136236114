/*
 * Control whose Build pass points the box selector at radio-button labels and, for a nonzero box
 * height, adds a matching line-height rule.
 */
namespace Branorex.Business.Glyphs
{
    public class RadioButton : Control
    {
        public RadioButton(string name, GlyphStorage storage)
            : base(name, storage)
        {

        }

        protected override void Build()
        {
            base.Build();

            // The selector is overwritten only when the base build has already created that key.
            if (Variables.ContainsKey("boxSelector"))
            {
                Variables["boxSelector"] = "label.art-radiobutton:before";
            }

            // A zero BoxHeight adds nothing; a BoxHeight of 16 adds "line-height: 16px;".
            if (BoxHeight != 0)
            {
                Variables.Add("LineHeight", string.Format("line-height: {0}px;", BoxHeight));
            }
        }
    }
}

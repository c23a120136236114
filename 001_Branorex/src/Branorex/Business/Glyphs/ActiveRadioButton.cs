/*
 * Radio button variant for the active state: after the base build, an existing boxSelector
 * variable is replaced with the active label selector; none is added.
 */
namespace Branorex.Business.Glyphs
{
    using Branorex.Business.Document;

    public sealed class ActiveRadioButton : RadioButton
    {
        public ActiveRadioButton(string name, GlyphStorage storage) : base(name, storage)
        {
        }

        protected override void Build()
        {
            base.Build();
			if (Variables.ContainsKey("boxSelector"))
			{
				Variables["boxSelector"] = "label.art-radiobutton.active:before";
			}
        }
    }
}

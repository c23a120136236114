/*
 * Check box variant for the active state: after the base build, an existing boxSelector variable
 * is replaced with the active label selector; none is added.
 */
namespace Branorex.Business.Glyphs
{
    using Branorex.Business.Document;

    public sealed class ActiveCheckBox : CheckBox
    {
        public ActiveCheckBox(string name, GlyphStorage storage) : base(name, storage)
        {
        }

        protected override void Build()
        {
            base.Build();
			if (Variables.ContainsKey("boxSelector"))
			{
				Variables["boxSelector"] = "label.art-checkbox.active:before";
			}
        }
    }
}

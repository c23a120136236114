/*
 * Button variant for the active state: after the base build, an existing boxSelector variable is
 * replaced with active-state selectors; none is added.
 */
namespace Branorex.Business.Glyphs
{
    using Branorex.Business.Document;

    public sealed class ActiveButton : Button
    {
        public ActiveButton(string name, GlyphStorage storage) : base(name, storage)
        {
        }

        protected override void Build()
        {
            base.Build();
			if (Variables.ContainsKey("boxSelector"))
			{
				Variables["boxSelector"] = ".art-button.active, .art-button.active:hover";
			}
        }
    }
}

/*
 * Renders a button from the "Button" template, working on a copy of the style's variables so the
 * shared style stays unchanged.
 */
using System.Collections.Generic;
using Branorex.Patterns;

namespace Branorex.Business.Document.GeneralView
{
	public sealed class ButtonView : ControlView
	{
		public ButtonView(Document document) : base(document, "Button")
		{
		}

		public override void Build(DocumentResult documentResult)
		{
			GlyphViewStyle style = DocumentView.Styles.GetStyle(GlyphType);
			Dictionary<string, string> variables = style == null ? new Dictionary<string, string>() : new Dictionary<string, string>(style.Variables);
			System.Collections.ObjectModel.Collection<string> invisibleBlocks = style == null ? null : style.InvisibleBlocks;

			// These override any style values: text defaults to empty, active is blanked, and name
			// comes from Id; unlike ControlView, no id variable is set.
			variables["text"] = Text??"";
			variables["active"] = "";
			// fixup missing name used in name="<#=name>"
			variables["name"] = Id;
			variables["class"] = "Button";

			Segments.AddRange(Singleton<Templates.TemplateProvider>.Instance.View.GetParts("Button", Id, variables, invisibleBlocks, documentResult));
		}
	}
}

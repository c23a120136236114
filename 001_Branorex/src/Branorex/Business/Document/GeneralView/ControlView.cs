/*
 * Base view for controls with text: Build copies the style for its glyph type, fills in text,
 * name, id and class, and adds that type's template parts.
 */
using System.Collections.Generic;
using Branorex.Patterns;

namespace Branorex.Business.Document.GeneralView
{
	public class ControlView : GlyphView
	{
		protected string text;

		public ControlView(Document document, string type) : base(document, type)
		{
		}

		/// <summary>
		/// Gets or sets the text of the control.
		/// </summary>
		/// <value>The text.</value>
		public string Text
		{
			get
			{
				return text;
			}
			set
			{
				text = value;
			}
		}

		public override void Build(DocumentResult documentResult)
		{
			GlyphViewStyle style = DocumentView.Styles.GetStyle(GlyphType);
			// Copying keeps the edits local to this build; with no style, variables start empty
			// and invisible blocks are passed as null.
			Dictionary<string, string> variables = style == null ? new Dictionary<string, string>() : new Dictionary<string, string>(style.Variables);
			System.Collections.ObjectModel.Collection<string> invisibleBlocks = style == null ? null : style.InvisibleBlocks;

			variables["text"] = Text ?? "";
			// fixup missing name used in name="<#=name>"
			variables["name"] = Id;
			variables["id"] = Id;
			variables["class"] = GlyphType;

			Segments.AddRange(Singleton<Templates.TemplateProvider>.Instance.View.GetParts(GlyphType, Id, variables, invisibleBlocks, documentResult));
		}
	}
}

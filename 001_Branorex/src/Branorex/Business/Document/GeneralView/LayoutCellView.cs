/*
 * Renders a layout cell with the style keyed "Column_" plus its Id, then has each child build its
 * own segments.
 */
using System.Collections.Generic;
using Branorex.Patterns;

namespace Branorex.Business.Document.GeneralView
{
	public sealed class LayoutCellView : PlaceholderView
	{
		public LayoutCellView(Document document)
			: base(document, "LayoutCell")
		{

		}

		public override void Build(DocumentResult documentResults)
		{
			// The style must be present, since its variables and invisible blocks are read
			// directly; copying keeps the name override off the shared style.
			GlyphViewStyle style = DocumentView.Styles.GetStyle("Column_" + Id);
			Dictionary<string, string> variables = new Dictionary<string, string>(style.Variables);

			// fixup missing name used in name="<#=name>"
			variables["name"] = Id;

			Segments.AddRange(Singleton<Templates.TemplateProvider>.Instance.View.GetParts(GlyphType, Id, variables, style.InvisibleBlocks, documentResults));
			foreach (GlyphView glyph in ChildGlyphs)
			{
				glyph.Build(documentResults);
			}
		}
	}
}

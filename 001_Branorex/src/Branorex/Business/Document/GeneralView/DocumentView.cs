using System.Text;

namespace Branorex.Business.Document.GeneralView
{
	/// <summary>
	/// A document whose glyphs are views that render themselves through the selected template;
	/// Html builds every view and joins their "html" segments into the page skeleton.
	/// </summary>
	public class DocumentView : Document
	{
		private readonly DocumentStyles _styles = new DocumentStyles();

		public DocumentStyles Styles
		{
			get { return _styles; }
		}

		public override Glyph CreateGlyph(string glyphType)
		{
			switch (glyphType)
			{
				case "Box":
					return new BoxView(this);
				case "Button":
					return new ButtonView(this);
				case "Layout":
					return new LayoutView(this);
				case "LayoutCell":
					return new LayoutCellView(this);
				case "Text":
					return new TextView(this);
				default:
					return new PlaceholderView(this, glyphType);
			}
		}

		public string Html(DocumentResult documentResult)
		{
			var sb = new StringBuilder();
			foreach (GlyphView glyph in ChildGlyphs)
			{
				glyph.Build(documentResult);
			}
			foreach (GlyphView glyph in ChildGlyphs)
			{
				sb.Append(WalkerHelper.Run(glyph));
			}
			return sb.ToString();
		}
	}
}

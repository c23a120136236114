/*
 * Renders a container from a named template, or from its glyph type when none is given, then has
 * each child build its own segments.
 */
using System.Collections.Generic;
using Branorex.Patterns;
using Branorex.Business.Document.Style;

namespace Branorex.Business.Document.GeneralView
{
	public class PlaceholderView : GlyphView
	{
		private readonly string _template;

		public PlaceholderView(Document document, string type) : base(document, type)
		{
		}

		public PlaceholderView(Document document, string type, string template) : this(document, type)
		{
			_template = template;
		}

		public override void Build(DocumentResult documentResult)
		{
			// The style lookup tries the Id first, so a per-instance style overrides the one for
			// the type.
			Segments.AddRange(Singleton<Templates.TemplateProvider>.Instance.View.GetParts(_template ?? GlyphType,
				Id,
				DocumentView.Styles.GetStyle(Id, GlyphType),
				documentResult));

			foreach (GlyphView glyph in ChildGlyphs)
			{
				glyph.Build(documentResult);
			}
		}
	}
}

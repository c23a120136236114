/*
 * Renders a box by adding the "Box" template parts and, for a subtype, merging the subtype's own
 * parts into them, then has each child view build its own segments.
 */
using System.Collections.Generic;
using Branorex.Patterns;

namespace Branorex.Business.Document.GeneralView
{
	public sealed class BoxView : GlyphView
	{
		public BoxView(Document document) : this(document, "Box")
		{
		}

		public BoxView(Document document, string type) : base(document, type)
		{
		}

		protected Segment[] LoadTemplateSegments(DocumentResult documentResult)
		{
			return Singleton<Templates.TemplateProvider>.Instance.View.GetParts(GlyphType, Id, DocumentView.Styles.GetStyle(Id, GlyphType), documentResult);
		}

		public override void Build(DocumentResult documentResult)
		{
			Segments.AddRange(Singleton<Templates.TemplateProvider>.Instance.View.GetParts("Box", Id, DocumentView.Styles.GetStyle(Id, GlyphType), documentResult));
			// For a glyph of type "Box" nothing is merged; otherwise each subtype part meets the
			// existing segment with the same extension, and parts with no match are appended.
			foreach (Segment documentPart in "Box" == GlyphType ? new Segment[0] : LoadTemplateSegments(documentResult))
			{
				Segment segment = FindSegment(documentPart.Extension);

				if (segment != null)
				{
					// An html part replaces the begin and end; other extensions nest, e.g. begin
					// "<a>" plus "<b>" gives "<a><b>" and end "</b>" plus "</a>" gives "</b></a>".
					if ("html" == documentPart.Extension)
					{
						segment.Begin = documentPart.Begin;
						segment.Indent += segment.Indent;
						segment.End = documentPart.End;
					}
					else
					{
						segment.Begin = segment.Begin + documentPart.Begin;
						segment.Indent += segment.Indent;
						segment.End = documentPart.End + segment.End;
					}
				}
				else
				{
					Segments.Add(documentPart);
				}
			}

			foreach (GlyphView glyph in ChildGlyphs)
			{
				glyph.Build(documentResult);
			}
		}
	}
}

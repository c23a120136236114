/*
 * Base for view glyphs: each gathers template segments in its own list during Build and reaches
 * shared styles through its owner, which must be a DocumentView.
 */
using System.Collections.Generic;
using Branorex.Patterns;

namespace Branorex.Business.Document.GeneralView
{
	public class GlyphView : Glyph
	{
		private readonly List<Segment> _list;

		public GlyphView(Document document, string type) : base(document, type)
		{
			_list = new List<Segment>();
		}

		public DocumentView DocumentView
		{
			get
			{
				// The cast throws if the owner is a Document that is not a DocumentView.
				return (DocumentView)OwnerDocument;
			}
		}

		public List<Segment> Segments
		{
			get
			{
				return _list;
			}
		}

		/// <summary>
		/// Returns the first segment whose extension matches, or null.
		/// </summary>
		public Segment FindSegment(string forTag)
		{
			foreach (Segment documentPart in _list)
			{
				if (documentPart.Extension == forTag)
				{
					return documentPart;
				}
			}

			return null;
		}

		public virtual void Build(DocumentResult documentResult)
		{
			Segments.AddRange(Singleton<Templates.TemplateProvider>.Instance.View.GetParts(GlyphType, Id, DocumentView.Styles.GetStyle(GlyphType), documentResult));
		}
	}
}

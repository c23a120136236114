/*
 * Represents a placeholder glyph that draws nothing in the thumbnail, so its area shows whatever
 * lies beneath.
 */
using System.Drawing;

namespace Branorex.Business.Document.ThumbnailView.Views
{
	public sealed class PlaceholderView : GlyphView
	{
		public PlaceholderView(Document document)
			: base(document, "Placeholder")
		{
		}

		public override void DrawThumbnail(Graphics graphics, Size availableRect)
		{
		}
	}
}

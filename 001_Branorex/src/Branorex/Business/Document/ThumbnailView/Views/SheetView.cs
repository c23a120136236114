namespace Branorex.Business.Document.ThumbnailView.Views
{
	/// <summary>
	/// The page sheet: the centred area that holds the content; it draws its children only.
	/// </summary>
	public sealed class SheetView : GlyphView
	{
		public SheetView(Document document)
			: base(document, "Sheet")
		{
		}
	}
}

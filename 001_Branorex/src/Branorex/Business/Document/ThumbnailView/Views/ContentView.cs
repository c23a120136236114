namespace Branorex.Business.Document.ThumbnailView.Views
{
	/// <summary>
	/// View for the content container.
	/// </summary>
	public sealed class ContentView : GlyphView
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="ContentView" /> class.
		/// </summary>
		/// <param name="document">The document.</param>
		public ContentView(Document document) : base(document, "Content")
		{
		}
	}
}

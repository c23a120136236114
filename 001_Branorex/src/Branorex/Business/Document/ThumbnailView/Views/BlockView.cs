namespace Branorex.Business.Document.ThumbnailView.Views
{
	/// <summary>
	/// View for the block.
	/// </summary>
	public sealed class BlockView : GlyphView
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="BlockView" /> class.
		/// </summary>
		/// <param name="document">The document.</param>
		public BlockView(Document document) : base(document, "Block")
		{
		}
	}
}

using Branorex.Business.Document.Controls;

namespace Branorex.Business.Document.GeneralView
{
	/// <summary>
	/// A leaf view; a null value renders as empty text.
	/// </summary>
	public sealed class TextView : GlyphView, IText
	{
		private string _value;

		public TextView(Document document) : base(document, "Text")
		{
		}

		/// <summary>
		/// Gets or sets the text of the control.
		/// </summary>
		/// <value>The text.</value>
		public string Value
		{
			get
			{
				return _value;
			}
			set
			{
				_value = value;
			}
		}

		public override void Build(DocumentResult documentResult)
		{
			// Text emits only raw content with no template, so it has no begin or end.
			Segments.Add(new Segment
			{
				Extension = "html",
				Content = _value ?? ""
			});
		}
	}
}

/*
 * A placeholder view of type "Layout" with no behaviour of its own.
 */
using Branorex.Patterns;

namespace Branorex.Business.Document.GeneralView
{
	public sealed class LayoutView : PlaceholderView
	{
		public LayoutView(Document document) : base(document, "Layout")
		{
		}
	}
}

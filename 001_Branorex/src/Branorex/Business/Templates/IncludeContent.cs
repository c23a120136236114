/*
 * Four include flags: Enable, plus content, inline styles and layout. A default struct leaves all
 * four false.
 */
using Branorex.Business.Document;
using Branorex.Business.Document.Template;

namespace Branorex.Business.Templates
{
	public struct IncludeContent
	{
		public bool Enable;

		public bool UseContent;

		public bool UseInlineStyles;

		public bool UseLayout;
	}
}

// Stand-in for the WebKit COM engine, which cannot be had here: a document fragment, kept as an
// HtmlAgilityPack node of its own name; inserting it moves its children.
using HtmlAgilityPack;

namespace WebKit
{
	public class HtmlDomFragment : HtmlDomNode, IDOMDocumentFragment
	{
		internal const string Name = "#document-fragment";

		internal HtmlDomFragment(HtmlNode node, HtmlDomDocument document)
			: base(node, document)
		{
		}

		public override string nodeName()
		{
			return Name;
		}

		public override ushort nodeType()
		{
			return 11;
		}
	}
}

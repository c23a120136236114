// Stand-in for the WebKit COM engine, which cannot be had here: an element of the engine's DOM,
// handed on to HtmlAgilityPack.
using System.Linq;
using HtmlAgilityPack;

namespace WebKit
{
	public class HtmlDomElement : HtmlDomNode, IDOMHTMLElement
	{
		internal HtmlDomElement(HtmlNode node, HtmlDomDocument document)
			: base(node, document)
		{
		}

		public string tagName()
		{
			return this.nodeName();
		}

		public string getAttribute(string name)
		{
			return HtmlEntity.DeEntitize(this.Node.GetAttributeValue(name, null));
		}

		public void setAttribute(string name, string value)
		{
			this.Node.SetAttributeValue(name, System.Net.WebUtility.HtmlEncode(value));
		}

		public void removeAttribute(string name)
		{
			this.Node.Attributes.Remove(name);
		}

		public IDOMNodeList getElementsByTagName(string name)
		{
			return HtmlDomNodeList.ElementsByTagName(this.Node, name, this.Document);
		}

		public string innerHTML()
		{
			return this.Node.InnerHtml;
		}

		public void setInnerHTML(string html)
		{
			this.Node.InnerHtml = html ?? string.Empty;
		}
	}
}

// Stand-in for the WebKit COM engine, which cannot be had here: a text node of the engine's DOM,
// handed on to HtmlAgilityPack.
using HtmlAgilityPack;

namespace WebKit
{
	public class HtmlDomText : HtmlDomNode, IDOMText
	{
		internal HtmlDomText(HtmlNode node, HtmlDomDocument document)
			: base(node, document)
		{
		}

		public string data()
		{
			return this.nodeValue();
		}

		public void setData(string data)
		{
			this.setNodeValue(data);
		}

		public uint length()
		{
			return (uint) this.nodeValue().Length;
		}

		public override string textContent()
		{
			return this.nodeValue();
		}

		public override void setTextContent(string text)
		{
			this.setNodeValue(text);
		}
	}
}

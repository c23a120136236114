// Stand-in for the WebKit COM engine, which cannot be had here: an element's attributes as
// attribute nodes, handed on to HtmlAgilityPack.
using HtmlAgilityPack;

namespace WebKit
{
	public class HtmlDomAttributeMap : IDOMNamedNodeMap
	{
		private readonly HtmlNode element;

		public HtmlDomAttributeMap(HtmlNode element)
		{
			this.element = element;
		}

		public IDOMNode getNamedItem(string name)
		{
			HtmlAttribute attribute = this.element.Attributes[name];
			return attribute == null ? null : new HtmlDomAttribute(attribute);
		}

		public IDOMNode item(uint index)
		{
			return index < this.element.Attributes.Count ? new HtmlDomAttribute(this.element.Attributes[(int) index]) : null;
		}

		public uint length()
		{
			return (uint) this.element.Attributes.Count;
		}
	}
}

// Stand-in for the WebKit COM engine, which cannot be had here: an attribute node (type 2) over an
// HtmlAgilityPack attribute; it has no parent, children or siblings.
using HtmlAgilityPack;

namespace WebKit
{
	public class HtmlDomAttribute : IDOMNode
	{
		private readonly HtmlAttribute attribute;

		public HtmlDomAttribute(HtmlAttribute attribute)
		{
			this.attribute = attribute;
		}

		public string nodeName() { return this.attribute.Name; }
		public string nodeValue() { return HtmlEntity.DeEntitize(this.attribute.Value); }
		public void setNodeValue(string value) { this.attribute.Value = System.Net.WebUtility.HtmlEncode(value); }
		public ushort nodeType() { return 2; }
		public IDOMNode parentNode() { return null; }
		public IDOMNodeList childNodes() { return new HtmlDomNodeList(new IDOMNode[0]); }
		public IDOMNode firstChild() { return null; }
		public IDOMNode lastChild() { return null; }
		public IDOMNode previousSibling() { return null; }
		public IDOMNode nextSibling() { return null; }
		public IDOMNamedNodeMap attributes() { return null; }
		/// <summary>
		/// Always null in this stub, whereas a DOM attribute's ownerDocument is the document it
		/// belongs to.
		/// </summary>
		public IDOMDocument ownerDocument() { return null; }
		public IDOMNode insertBefore(IDOMNode newChild, IDOMNode refChild) { return null; }
		public IDOMNode replaceChild(IDOMNode newChild, IDOMNode oldChild) { return null; }
		public IDOMNode removeChild(IDOMNode oldChild) { return null; }
		public IDOMNode appendChild(IDOMNode newChild) { return null; }
		public int hasChildNodes() { return 0; }
		public IDOMNode cloneNode(int deep) { return new HtmlDomAttribute(this.attribute.Clone()); }
		public int hasAttributes() { return 0; }
		public int isSameNode(IDOMNode other) { return other is HtmlDomAttribute a && a.attribute == this.attribute ? 1 : 0; }
		public int isEqualNode(IDOMNode other) { return other is HtmlDomAttribute a && a.attribute.Name == this.attribute.Name && a.attribute.Value == this.attribute.Value ? 1 : 0; }
		public string textContent() { return this.nodeValue(); }
		public void setTextContent(string text) { this.setNodeValue(text); }
	}
}

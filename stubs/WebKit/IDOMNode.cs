// Stand-in for the WebKit COM engine (WebKit.dll type library), which cannot be had here:
// the interface the program's interop calls, with only the members its files call.
namespace WebKit
{
	public interface IDOMNode : IDOMObject
	{
		string nodeName();
		string nodeValue();
		void setNodeValue(string value);
		ushort nodeType();
		IDOMNode parentNode();
		IDOMNodeList childNodes();
		IDOMNode firstChild();
		IDOMNode lastChild();
		IDOMNode previousSibling();
		IDOMNode nextSibling();
		IDOMNamedNodeMap attributes();
		IDOMDocument ownerDocument();
		IDOMNode insertBefore(IDOMNode newChild, IDOMNode refChild);
		IDOMNode replaceChild(IDOMNode newChild, IDOMNode oldChild);
		IDOMNode removeChild(IDOMNode oldChild);
		IDOMNode appendChild(IDOMNode newChild);
		int hasChildNodes();
		IDOMNode cloneNode(int deep);
		int hasAttributes();
		int isSameNode(IDOMNode other);
		int isEqualNode(IDOMNode other);
		string textContent();
		void setTextContent(string text);
	}
}

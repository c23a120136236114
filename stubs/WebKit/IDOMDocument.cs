// Stand-in for the WebKit COM engine (WebKit.dll type library), which cannot be had here:
// the interface the program's interop calls, with only the members its files call.
namespace WebKit
{
	public interface IDOMDocument : IDOMNode
	{
		IDOMElement documentElement();
		IDOMElement createElement(string tagName);
		IDOMText createTextNode(string data);
		IDOMDocumentFragment createDocumentFragment();
		IDOMNodeList getElementsByTagName(string tagName);
		IDOMElement getElementById(string elementId);
		IDOMRange createRange();
		IDOMEvent createEvent(string eventType);
	}
}

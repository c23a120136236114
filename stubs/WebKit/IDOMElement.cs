// Stand-in for the WebKit COM engine (WebKit.dll type library), which cannot be had here:
// the interface the program's interop calls, with only the members its files call.
namespace WebKit
{
	public interface IDOMElement : IDOMNode
	{
		string tagName();
		string getAttribute(string name);
		void setAttribute(string name, string value);
		void removeAttribute(string name);
		IDOMNodeList getElementsByTagName(string name);
	}
}

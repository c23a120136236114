// Stand-in for the WebKit COM engine (WebKit.dll type library), which cannot be had here:
// the interface the program's interop calls, with only the members its files call.
namespace WebKit
{
	public interface IDOMRange : IDOMObject
	{
		IDOMNode startContainer();
		int startOffset();
		IDOMNode endContainer();
		int endOffset();
		int collapsed();
		void setStart(IDOMNode refNode, int offset);
		void setEnd(IDOMNode refNode, int offset);
		void setStartBefore(IDOMNode refNode);
		void setStartAfter(IDOMNode refNode);
		void setEndBefore(IDOMNode refNode);
		void setEndAfter(IDOMNode refNode);
		void selectNode(IDOMNode refNode);
		void selectNodeContents(IDOMNode refNode);
		void collapse(int toStart);
		IDOMDocumentFragment cloneContents();
		IDOMRange cloneRange();
	}
}

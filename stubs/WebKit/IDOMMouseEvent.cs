// Stand-in for the WebKit COM engine (WebKit.dll type library), which cannot be had here:
// the interface the program's interop calls, with only the members its files call.
namespace WebKit
{
	public interface IDOMMouseEvent : IDOMUIEvent
	{
		int screenX();
		int screenY();
		int clientX();
		int clientY();
		int ctrlKey();
		int shiftKey();
		int altKey();
		ushort button();
		void initMouseEvent(string type, int canBubble, int cancelable, object view, int detail, int screenX, int screenY, int clientX, int clientY, int ctrlKey, int altKey, int shiftKey, int metaKey, ushort button, IDOMEventTarget relatedTarget);
	}
}

// Stand-in for the WebKit COM engine (WebKit.dll type library), which cannot be had here:
// the interface the program's interop calls, with only the members its files call.
namespace WebKit
{
	public interface IDOMEvent : IDOMObject
	{
		string type();
		IDOMEventTarget target();
		IDOMEventTarget currentTarget();
		ushort eventPhase();
		int bubbles();
		int cancelable();
		void stopPropagation();
		void preventDefault();
		void initEvent(string eventTypeArg, int canBubbleArg, int cancelableArg);
	}
}

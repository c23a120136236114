// Stand-in for the WebKit COM engine, which cannot be had here: a keyboard event of the engine's DOM.
namespace WebKit
{
	public class HtmlDomKeyboardEvent : HtmlDomUIEvent, IDOMKeyboardEvent
	{
		private int ctrl, alt, shift;

		public int ctrlKey() { return this.ctrl; }
		public int shiftKey() { return this.shift; }
		public int altKey() { return this.alt; }

		public void initKeyboardEvent(string type, int canBubble, int cancelable, int keyCode, int charCode, int ctrlKey, int altKey, int shiftKey)
		{
			this.initEvent(type, canBubble, cancelable);
			this.KeyCode = keyCode;
			this.CharCode = charCode;
			this.ctrl = ctrlKey;
			this.alt = altKey;
			this.shift = shiftKey;
		}
	}
}

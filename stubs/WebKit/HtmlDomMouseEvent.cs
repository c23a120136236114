// Stand-in for the WebKit COM engine, which cannot be had here: a mouse event of the engine's DOM.
namespace WebKit
{
	public class HtmlDomMouseEvent : HtmlDomUIEvent, IDOMMouseEvent
	{
		private int screenXValue, screenYValue, clientXValue, clientYValue, ctrl, shift, alt;
		private ushort buttonValue;

		public int screenX() { return this.screenXValue; }
		public int screenY() { return this.screenYValue; }
		public int clientX() { return this.clientXValue; }
		public int clientY() { return this.clientYValue; }
		public int ctrlKey() { return this.ctrl; }
		public int shiftKey() { return this.shift; }
		public int altKey() { return this.alt; }
		public ushort button() { return this.buttonValue; }

		/// <summary>
		/// The DOM's initMouseEvent keeps detail, metaKey and relatedTarget for later reading; this
		/// stub drops them, along with view.
		/// </summary>
		public void initMouseEvent(string type, int canBubble, int cancelable, object view, int detail, int screenX, int screenY, int clientX, int clientY, int ctrlKey, int altKey, int shiftKey, int metaKey, ushort button, IDOMEventTarget relatedTarget)
		{
			this.initEvent(type, canBubble, cancelable);
			this.screenXValue = screenX;
			this.screenYValue = screenY;
			this.clientXValue = this.PageX = clientX;
			this.clientYValue = this.PageY = clientY;
			this.ctrl = ctrlKey;
			this.alt = altKey;
			this.shift = shiftKey;
			this.buttonValue = button;
		}
	}
}

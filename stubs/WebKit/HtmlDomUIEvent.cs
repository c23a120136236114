// Stand-in for the WebKit COM engine, which cannot be had here: a UI event of the engine's DOM.
namespace WebKit
{
	public class HtmlDomUIEvent : HtmlDomEvent, IDOMUIEvent
	{
		internal int KeyCode;
		internal int CharCode;
		internal int PageX;
		internal int PageY;

		public int keyCode() { return this.KeyCode; }
		public int charCode() { return this.CharCode; }
		public int pageX() { return this.PageX; }
		public int pageY() { return this.PageY; }
	}
}

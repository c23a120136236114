// Stand-in for the WebKit COM engine, which cannot be had here: a DOM event, dispatched by
// HtmlDomNode.dispatchEvent to the listeners of its path.
namespace WebKit
{
	public class HtmlDomEvent : IDOMEvent
	{
		private string eventType;
		private bool canBubble;
		private bool isCancelable;

		internal IDOMEventTarget Target;
		internal IDOMEventTarget Current;
		internal ushort Phase;
		internal bool Stopped;
		internal bool DefaultPrevented;

		public string type() { return this.eventType; }
		public IDOMEventTarget target() { return this.Target; }
		public IDOMEventTarget currentTarget() { return this.Current; }
		public ushort eventPhase() { return this.Phase; }
		public int bubbles() { return this.canBubble ? 1 : 0; }
		public int cancelable() { return this.isCancelable ? 1 : 0; }

		public void stopPropagation()
		{
			this.Stopped = true;
		}

		public void preventDefault()
		{
			this.DefaultPrevented |= this.isCancelable;
		}

		public void initEvent(string eventTypeArg, int canBubbleArg, int cancelableArg)
		{
			this.eventType = eventTypeArg;
			this.canBubble = canBubbleArg != 0;
			this.isCancelable = cancelableArg != 0;
			this.Stopped = false;
			this.DefaultPrevented = false;
		}
	}
}

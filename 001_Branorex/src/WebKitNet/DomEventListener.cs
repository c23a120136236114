using WebKit;

namespace WebKitNet
{
	/// <summary>
	/// A listener the engine calls: each native event is wrapped and handed to HandleEvent.
	/// </summary>
	public abstract class DomEventListener : IDOMEventListener
	{
		public abstract void HandleEvent(DomEvent e);

		public void handleEvent(IDOMEvent evt)
		{
			this.HandleEvent(DomEvent.Create(evt));
		}
	}
}

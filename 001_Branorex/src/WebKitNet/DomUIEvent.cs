/*
 * Wraps a native UI event and exposes its key and character codes and its page coordinates. Its
 * Create also sends mouse and keyboard events to their own wrapper classes.
 */
using WebKit;

namespace WebKitNet
{
	public class DomUIEvent : DomEvent
	{
		#region Constructor

		protected DomUIEvent(IDOMUIEvent evt)
			: base(evt)
		{
		}

		#endregion

		#region Properties

		internal new IDOMUIEvent NativeObject
		{
			get { return (IDOMUIEvent) _object; }
		}

		#endregion

		#region Factory

		internal static DomUIEvent Create(IDOMUIEvent evt)
		{
			if (evt != null)
			{
				// Mouse is tested before keyboard, so a native object that implements both gets a
				// DomMouseEvent. Any other UI event gets this plain wrapper.
				IDOMMouseEvent mouseEvt = evt as IDOMMouseEvent;
				if (mouseEvt != null)
					return DomMouseEvent.Create(mouseEvt);
				IDOMKeyboardEvent keyEvt = evt as IDOMKeyboardEvent;
				if (keyEvt != null)
					return DomKeyboardEvent.Create(keyEvt);
				return new DomUIEvent(evt);
			}
			return null;
		}

		#endregion

		#region IDOMUIEvent Members

		public int KeyCode
		{
			get
			{
				WinHelper.CheckThreadSafety();
				return NativeObject.keyCode();
			}
		}

		public int CharCode
		{
			get
			{
				WinHelper.CheckThreadSafety();
				return NativeObject.charCode();
			}
		}

		public int PageX
		{
			get
			{
				WinHelper.CheckThreadSafety();
				return NativeObject.pageX();
			}
		}

		public int PageY
		{
			get
			{
				WinHelper.CheckThreadSafety();
				return NativeObject.pageY();
			}
		}

		#endregion
	}
}

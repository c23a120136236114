/*
 * Wraps an engine event, giving its type and target and letting callers stop propagation or the
 * default action, each after the thread-safety check. Create hands UI events to DomUIEvent, so
 * callers receive the most specific wrapper.
 */
using WebKit;

namespace WebKitNet
{
	public class DomEvent : DomObject
	{
		#region Constructor

		protected DomEvent(IDOMEvent evt)
			: base(evt)
		{
		}

		#endregion

		#region Properties

		internal new IDOMEvent NativeObject
		{
			get { return (IDOMEvent) _object; }
		}

		/// <summary>
		/// Unwraps an event for native calls; a null wrapper becomes a null native argument.
		/// </summary>
		internal static IDOMEvent GetNativeObject(DomEvent other)
		{
			return (other != null) ? other.NativeObject : null;
		}

		public string Type
		{
			get
			{
				WinHelper.CheckThreadSafety();
				return NativeObject.type();
			}
		}

		public DomNode Target
		{
			get
			{
				WinHelper.CheckThreadSafety();
				// The target is cast to a node; a target that is not an IDOMNode reaches
				// DomNode.Create as null.
				return DomNode.Create(NativeObject.target() as IDOMNode);
			}
		}

		#endregion

		#region Factory

		/// <summary>
		/// UI events get their own wrappers (DomUIEvent picks mouse or keyboard). Null gives null.
		/// </summary>
		internal static DomEvent Create(IDOMEvent evt)
		{
			IDOMUIEvent uiEvt = evt as IDOMUIEvent;
			if (uiEvt != null)
				return DomUIEvent.Create(uiEvt);
			return (evt != null) ? new DomEvent(evt) : null;
		}

		#endregion

		#region Methods

		public void StopPropagation()
		{
			WinHelper.CheckThreadSafety();
			NativeObject.stopPropagation();
		}

		public void PreventDefault()
		{
			WinHelper.CheckThreadSafety();
			NativeObject.preventDefault();
		}

		#endregion
	}
}

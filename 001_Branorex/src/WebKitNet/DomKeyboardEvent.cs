/*
 * Wraps an engine keyboard event and reports whether Ctrl and Shift were held, running the
 * thread-safety check on each read.
 */
using WebKit;

namespace WebKitNet
{
	public sealed class DomKeyboardEvent : DomUIEvent
	{
		#region Constructor

		protected DomKeyboardEvent(IDOMKeyboardEvent evt)
			: base(evt)
		{
		}

		#endregion

		#region Properties

		internal new IDOMKeyboardEvent NativeObject
		{
			get { return (IDOMKeyboardEvent) _object; }
		}

		public bool CtrlKey
		{
			get
			{
				WinHelper.CheckThreadSafety();
				// The engine returns the flag as a number; any non-zero value counts as held.
				return NativeObject.ctrlKey() != 0;
			}
		}

		public bool ShiftKey
		{
			get
			{
				WinHelper.CheckThreadSafety();
				return NativeObject.shiftKey() != 0;
			}
		}

		#endregion

		#region Factory

		internal static DomKeyboardEvent Create(IDOMKeyboardEvent evt)
		{
			return (evt != null) ? new DomKeyboardEvent(evt) : null;
		}

		#endregion
	}
}

/*
 * Wraps a native mouse event so .NET code can read the modifier keys, the client and screen
 * coordinates and the pressed button, and can initialise a mouse event. Each member calls
 * WinHelper.CheckThreadSafety before it touches the native object. Instances come only from
 * Create, which DomUIEvent.Create calls when a UI event also implements IDOMMouseEvent.
 */
using System;

using WebKit;

namespace WebKitNet
{
	public sealed class DomMouseEvent : DomUIEvent
	{
		#region Constructor

		protected DomMouseEvent(IDOMMouseEvent evt)
			: base(evt)
		{
		}

		#endregion

		#region Properties

		/// <summary>
		/// Re-types the shared _object field. The 'as' cast gives null instead of throwing when the
		/// field holds some other event type.
		/// </summary>
		internal new IDOMMouseEvent NativeObject
		{
			get { return _object as IDOMMouseEvent; }
		}

		#endregion

		#region Factory

		internal static DomMouseEvent Create(IDOMMouseEvent evt)
		{
			return (evt != null) ? new DomMouseEvent(evt) : null;
		}

		#endregion

		#region Properties

		public bool CtrlKey
		{
			get
			{
				WinHelper.CheckThreadSafety();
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

		public int ClientX
		{
			get
			{
				WinHelper.CheckThreadSafety();
				return NativeObject.clientX();
			}
		}

		public int ClientY
		{
			get
			{
				WinHelper.CheckThreadSafety();
				return NativeObject.clientY();
			}
		}

		public int ScreenX
		{
			get
			{
				WinHelper.CheckThreadSafety();
				return NativeObject.screenX();
			}
		}

		public int ScreenY
		{
			get
			{
				WinHelper.CheckThreadSafety();
				return NativeObject.screenY();
			}
		}

		public DomMouseButton Button
		{
			get
			{
				WinHelper.CheckThreadSafety();
				// The native button number is cast straight to DomMouseButton, with no range
				// check.
				return (DomMouseButton)NativeObject.button();
			}
		}

		#endregion

		#region IDOMMouseEvent Members

		public void InitMouseEvent(string type, bool canBubble, bool cancelable, object view, int detail, int screenX, int screenY, int clientX, int clientY, bool ctrlKey, bool altKey, bool shiftKey, bool metaKey, DomMouseButton button, object relatedTarget)
		{
			WinHelper.CheckThreadSafety();
			// Booleans go to the native call as 1 or 0 through Convert.ToInt32, and the button
			// goes as its ushort value. A relatedTarget that is not a DomNode becomes null before
			// the lookup, and a null wrapper maps to a null native target.
			NativeObject.initMouseEvent(type, Convert.ToInt32(canBubble), Convert.ToInt32(cancelable), null, detail, screenX, screenY, clientX, clientY, Convert.ToInt32(ctrlKey), Convert.ToInt32(altKey), Convert.ToInt32(shiftKey), Convert.ToInt32(metaKey), (ushort)button, DomNode.GetNativeObject(relatedTarget as DomNode) as IDOMEventTarget);
		}

		#endregion
	}
}

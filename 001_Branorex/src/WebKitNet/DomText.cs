/*
 * Wraps a native text node and adds its length on top of the character-data wrapper.
 * DomNode.Create builds it for Text-type nodes.
 */
using WebKit;

namespace WebKitNet
{
	public sealed class DomText : DomCharacterData
	{
		#region Constructor

		protected DomText(IDOMText text)
			: base(text)
		{
		}

		#endregion

		#region Properties

		internal new IDOMText NativeObject
		{
			get { return (IDOMText) _object; }
		}

		#endregion

		#region Factory

		internal static DomText Create(IDOMText text)
		{
			return (text != null) ? new DomText(text) : null;
		}

		#endregion

		#region IDOMText Members

		public int Length
		{
			get
			{
				WinHelper.CheckThreadSafety();
				// Read from the engine on every call and never cached.
				return (int) NativeObject.length();
			}
		}

		#endregion
	}
}

/*
 * Wraps an engine character-data node so its text can be read and replaced through the native
 * object, with the thread-safety check run on each access.
 */
using WebKit;

namespace WebKitNet
{
	public class DomCharacterData : DomNode
	{
		#region Constructor

		protected DomCharacterData(IDOMCharacterData data)
			: base(data)
		{
		}

		#endregion

		#region Properties

		internal new IDOMCharacterData NativeObject
		{
			get { return (IDOMCharacterData) _object; }
		}

		public string Data
		{
			get
			{
				WinHelper.CheckThreadSafety();
				return NativeObject.data();
			}
			set
			{
				WinHelper.CheckThreadSafety();
				NativeObject.setData(value);
			}
		}

		#endregion
	}
}

/*
 * Wraps the native named node map that DomNode.Attributes returns. It gives the map's length and
 * lookup by index or by name, and wraps each result through DomNode.Create.
 */
using WebKit;

namespace WebKitNet
{
	public sealed class DomNamedNodeMap : DomObject
	{
		#region Constructor

		protected DomNamedNodeMap(IDOMNamedNodeMap nodeMap)
			: base(nodeMap)
		{
		}

		#endregion

		#region Properties

		internal new IDOMNamedNodeMap NativeObject
		{
			get { return (IDOMNamedNodeMap) _object; }
		}

		#endregion

		#region Factory

		internal static DomNamedNodeMap Create(IDOMNamedNodeMap nodeMap)
		{
			return (nodeMap != null) ? new DomNamedNodeMap(nodeMap) : null;
		}

		#endregion

		#region IDOMNamedNodeMap Members

		public int Count
		{
			get
			{
				WinHelper.CheckThreadSafety();
				return (int) NativeObject.length();
			}
		}

		public DomNode this[int index]
		{
			get { return GetItem(index); }
		}

		public DomNode this[string name]
		{
			get { return GetNamedItem(name); }
		}

		public DomNode GetNamedItem(string name)
		{
			WinHelper.CheckThreadSafety();
			return DomNode.Create(NativeObject.getNamedItem(name));
		}

		public DomNode GetItem(int index)
		{
			WinHelper.CheckThreadSafety();
			// The index is cast unchecked to uint, so -1 arrives at the engine as 4294967295. The
			// native result, null or not, goes through DomNode.Create, which returns null for
			// null.
			return DomNode.Create(NativeObject.item((uint) index));
		}

		#endregion
	}
}

/*
 * Wraps a native node list and gives its length and its items as DomNode wrappers. A wrapper
 * around a null list acts as an empty list.
 */
using System;
using WebKit;

namespace WebKitNet
{
	public sealed class DomNodeList : DomObject
	{
		#region Constructor

		protected DomNodeList(IDOMNodeList list)
			: base(list)
		{
		}

		#endregion

		#region Properties

		internal new IDOMNodeList NativeObject
		{
			get { return (IDOMNodeList) _object; }
		}

		#endregion

		#region Factory

		internal static DomNodeList Create(IDOMNodeList list)
		{
			// A null list is still wrapped, which is why Count and GetItem test NativeObject.
			return new DomNodeList(list);
		}

		#endregion

		#region IDOMNodeList Members

		public int Count
		{
			get
			{
				WinHelper.CheckThreadSafety();
				if (NativeObject == null)
					return 0;
				return (int) NativeObject.length();
			}
		}

		public DomNode this[int index]
		{
			get { return GetItem(index); }
		}

		public DomNode GetItem(int index)
		{
			WinHelper.CheckThreadSafety();
			// With no list, any index throws IndexOutOfRangeException. Otherwise the index is cast
			// unchecked to uint.
			if (NativeObject == null)
				throw new IndexOutOfRangeException();
			return DomNode.Create(NativeObject.item((uint) index));
		}

		#endregion
	}
}

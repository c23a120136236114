/*
 * Wraps a native DOM range: its start and end containers and offsets, its collapsed flag, and the
 * calls that move its boundaries, collapse it, clone it or copy its contents into a fragment. The
 * two container nodes are stored while UsesCache is set and are cleared by ResetCache; the offsets
 * and Collapsed are read from the engine every time. The boundary methods pass nodes through
 * DomNode.GetNativeObject, so a null node reaches the engine as null.
 */
using System;
using WebKit;

namespace WebKitNet
{
	// www.w3.org/TR/DOM-Level-2-Traversal-Range/
	//
	public sealed class DomRange : DomObject
	{
		#region Constructor

		protected DomRange(IDOMRange range)
			: base(range)
		{
		}

		#endregion

		#region Properties

		internal new IDOMRange NativeObject
		{
			get { return (IDOMRange) _object; }
		}

		#endregion

		#region Factory

		internal static DomRange Create(IDOMRange range)
		{
			return (range != null) ? new DomRange(range) : null;
		}

		#endregion

		#region Properties

		protected DomNode _startContainer;
		public DomNode StartContainer
		{
			get
			{
				WinHelper.CheckThreadSafety();
				// Only ResetCache clears this field. While caching is on, the Set and Select
				// methods below leave a stored StartContainer as it was first read, and a null
				// result is read again each time.
				if (!UsesCache || (UsesCache && _startContainer == null))
					_startContainer = DomNode.Create(NativeObject.startContainer());
				return _startContainer;
			}
		}

		protected DomNode _endContainer;
		public DomNode EndContainer
		{
			get
			{
				WinHelper.CheckThreadSafety();
				if (!UsesCache || (UsesCache && _endContainer == null))
					_endContainer = DomNode.Create(NativeObject.endContainer());
				return _endContainer;
			}
		}

		public int StartOffset
		{
			get
			{
				WinHelper.CheckThreadSafety();
				return NativeObject.startOffset();
			}
		}

		public int EndOffset
		{
			get
			{
				WinHelper.CheckThreadSafety();
				return NativeObject.endOffset();
			}
		}

		public bool Collapsed
		{
			get
			{
				WinHelper.CheckThreadSafety();
				// The engine returns an int, and any nonzero value means the start and end
				// coincide.
				return (NativeObject.collapsed() != 0);
			}
		}

		/// <summary>
		/// Called through the DomObject reset event. base.ResetCache clears UsesCache first, and
		/// then both stored containers are dropped.
		/// </summary>
		protected override void ResetCache()
		{
			base.ResetCache();
			_startContainer = null;
			_endContainer = null;
		}

		#endregion

		#region Methods

		public void SelectNode(DomNode refNode)
		{
			WinHelper.CheckThreadSafety();
			NativeObject.selectNode(DomNode.GetNativeObject(refNode));
		}

		public void SelectNodeContents(DomNode refNode)
		{
			WinHelper.CheckThreadSafety();
			NativeObject.selectNodeContents(DomNode.GetNativeObject(refNode));
		}

		public void SetStart(DomNode refNode, int offset)
		{
			WinHelper.CheckThreadSafety();
			// The offset is passed on unchanged, with no range check at this level.
			NativeObject.setStart(DomNode.GetNativeObject(refNode), offset);
		}

		public void SetEnd(DomNode refNode, int offset)
		{
			WinHelper.CheckThreadSafety();
			NativeObject.setEnd(DomNode.GetNativeObject(refNode), offset);
		}

		public void SetStartBefore(DomNode refNode)
		{
			WinHelper.CheckThreadSafety();
			NativeObject.setStartBefore(DomNode.GetNativeObject(refNode));
		}

		public void SetStartAfter(DomNode refNode)
		{
			WinHelper.CheckThreadSafety();
			NativeObject.setStartAfter(DomNode.GetNativeObject(refNode));
		}

		public void setEndBefore(DomNode refNode)
		{
			WinHelper.CheckThreadSafety();
			NativeObject.setEndBefore(DomNode.GetNativeObject(refNode));
		}

		public void SetEndAfter(DomNode refNode)
		{
			WinHelper.CheckThreadSafety();
			NativeObject.setEndAfter(DomNode.GetNativeObject(refNode));
		}

		public DomDocumentFragment CloneContents()
		{
			WinHelper.CheckThreadSafety();
			return DomDocumentFragment.Create(NativeObject.cloneContents());
		}

		public void Collapse(bool toStart)
		{
			WinHelper.CheckThreadSafety();
			// true collapses the range onto its start boundary and false onto its end; the flag
			// goes to the engine as 1 or 0.
			NativeObject.collapse(toStart ? 1 : 0);
		}

		public DomRange CloneRange()
		{
			WinHelper.CheckThreadSafety();
			// The clone is a separate native range in a new wrapper.
			return DomRange.Create(NativeObject.cloneRange());
		}

		#endregion
	}
}

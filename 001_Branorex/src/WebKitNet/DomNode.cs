/*
 * Wraps a native DOM node and exposes tree navigation, content, attributes, the layout box, event
 * listeners and child edits. Create picks the wrapper class from the node type, and every
 * navigation result goes through Create, so documents, fragments, elements and text come back as
 * their subclass wrappers. Most navigation getters keep their result in a field, and the stored
 * value is served only while UsesCache is set. ResetCache empties all those fields when the shared
 * cache is switched off.
 */
using System;
using System.Drawing;

using WebKit;

namespace WebKitNet
{
	/// <summary>
	/// Base node wrapper. While UsesCache is on, navigation results are kept on this instance
	/// after the first read and cleared only by ResetCache.
	/// </summary>
	public class DomNode : DomObject
	{
		#region Constructor

		protected DomNode(IDOMNode node)
			: base(node)
		{
		}

		#endregion

		#region Properties

		internal new IDOMNode NativeObject
		{
			get { return (IDOMNode) _object; }
		}

		/// <summary>
		/// Callers can pass optional nodes straight through, because DomObject.GetNativeObject
		/// returns null for a null wrapper.
		/// </summary>
		internal static IDOMNode GetNativeObject(DomNode other)
		{
			return (IDOMNode) DomObject.GetNativeObject(other);
		}

		/// <summary>
		/// Gives the same native object through its event-target interface. The cast throws if the
		/// node does not implement that interface.
		/// </summary>
		internal IDOMEventTarget EventTarget
		{
			get { return (IDOMEventTarget) _object; }
		}

		#endregion

		#region Factory

		public static DomNode Create(IDOMNode node)
		{
			if (node == null)
				return null;
			// Each case matches one node-type value; for example, an Element node gets a
			// DomElement. Any other type value falls through to a plain DomNode.
			switch ((DomNodeType) node.nodeType())
			{
				case DomNodeType.Document:
					return DomDocument.Create((IDOMDocument) node);
				case DomNodeType.DocumentFragment:
					return DomDocumentFragment.Create((IDOMDocumentFragment) node);
				case DomNodeType.Element:
					return DomElement.Create((IDOMElement) node);
				case DomNodeType.Text:
					return DomText.Create((IDOMText) node);
			}

			return new DomNode(node);
		}

		#endregion

		#region Properties (IDOMNode)

		public DomNodeType NodeType
		{
			get
			{
				WinHelper.CheckThreadSafety();
				return (DomNodeType) NativeObject.nodeType();
			}
		}

		protected string _name;
		public string Name
		{
			get
			{
				WinHelper.CheckThreadSafety();
				// The test comes down to this: ask the engine unless caching is on and a name is
				// already stored. An empty name counts as not stored, so it is fetched again on
				// every read.
				if (!UsesCache || (UsesCache && String.IsNullOrEmpty(_name)))
					_name = NativeObject.nodeName();
				return _name;
			}
		}

		protected DomNode _nextSibling;
		public DomNode NextSibling
		{
			get
			{
				WinHelper.CheckThreadSafety();
				// Null doubles as the 'not yet read' marker. A node with no next sibling therefore
				// queries the engine on every read even while caching is on, and the other
				// node-valued getters below behave the same way.
				if (!UsesCache || (UsesCache && _nextSibling == null))
					_nextSibling = Create(NativeObject.nextSibling());
				return _nextSibling;
			}
		}

		protected DomNode _previousSibling;
		public DomNode PreviousSibling
		{
			get
			{
				WinHelper.CheckThreadSafety();
				if (!UsesCache || (UsesCache && _previousSibling == null))
					_previousSibling = Create(NativeObject.previousSibling());
				return _previousSibling;
			}
		}

		protected bool? _hasChildNodes;
		public bool HasChildNodes
		{
			get
			{
				WinHelper.CheckThreadSafety();
				// The nullable bool lets a false result be cached too, because HasValue, not the
				// value itself, records whether the engine was asked.
				if (!UsesCache || (UsesCache && !_hasChildNodes.HasValue))
					_hasChildNodes = Convert.ToBoolean(NativeObject.hasChildNodes());
				return _hasChildNodes.Value;
			}
		}

		protected bool? _hasAttributes;
		public bool HasAttributes
		{
			get
			{
				WinHelper.CheckThreadSafety();
				if (!UsesCache || (UsesCache && !_hasAttributes.HasValue))
					_hasAttributes = Convert.ToBoolean(NativeObject.hasAttributes());
				return _hasAttributes.Value;
			}
		}

		protected DomNode _firstChild;
		public DomNode FirstChild
		{
			get
			{
				WinHelper.CheckThreadSafety();
				if (!UsesCache || (UsesCache && _firstChild == null))
					_firstChild = Create(NativeObject.firstChild());
				return _firstChild;
			}
		}

		protected DomNode _lastChild;
		public DomNode LastChild
		{
			get
			{
				WinHelper.CheckThreadSafety();
				if (!UsesCache || (UsesCache && _lastChild == null))
					_lastChild = Create(NativeObject.lastChild());
				return _lastChild;
			}
		}

		protected DomNode _parentNode;
		public virtual DomNode ParentNode
		{
			get 
			{
				WinHelper.CheckThreadSafety();
				if (!UsesCache || (UsesCache && _parentNode == null))
				{
					// When the engine reports no parent, the owner document's HostNode supplies
					// one, and that result is stored in the same field. If both give null, the
					// next read tries both lookups again.
					_parentNode = Create(NativeObject.parentNode());
					
					// Synthetic root element	
					//
					if ((_parentNode == null) && (OwnerDocument != null))
						_parentNode = OwnerDocument.HostNode(this);
				}
				return _parentNode;
			}
		}

		protected DomDocument _domDocument;
		public DomDocument OwnerDocument
		{
			get
			{
				WinHelper.CheckThreadSafety();
				if (!UsesCache || (UsesCache && _domDocument == null))
					_domDocument = DomDocument.Create(NativeObject.ownerDocument());
				return _domDocument;
			}
		}

		protected DomNodeList _childNodes;
		public DomNodeList ChildNodes
		{
			get
			{
				WinHelper.CheckThreadSafety();
				if (!UsesCache || (UsesCache && _childNodes == null))
					_childNodes = DomNodeList.Create(NativeObject.childNodes());
				return _childNodes;
			}
		}

		/// <summary>
		/// TextContent and Value are never cached; every get and set goes to the engine.
		/// </summary>
		public string TextContent
		{
			get
			{
				WinHelper.CheckThreadSafety();
				return NativeObject.textContent();
			}
			set
			{
				WinHelper.CheckThreadSafety();
				NativeObject.setTextContent(value);
			}
		}

		protected DomNamedNodeMap _attributes;
		public DomNamedNodeMap Attributes
		{
			get
			{
				WinHelper.CheckThreadSafety();
				if (!UsesCache || (UsesCache && _attributes == null))
					_attributes = DomNamedNodeMap.Create(NativeObject.attributes());
				return _attributes;
			}
		}

		public string Value
		{
			get
			{
				WinHelper.CheckThreadSafety();
				return NativeObject.nodeValue();
			}
			set
			{
				WinHelper.CheckThreadSafety();
				NativeObject.setNodeValue(value);
			}
		}

		#endregion

		#region Properties (IDOMNodeExtensions)

		public RectangleF BoundingBox
		{
			get
			{
				WinHelper.CheckThreadSafety();
				tagRECT bb = ((IDOMNodeExtensions) NativeObject).boundingBox();
				// The native left, top, right and bottom become a RectangleF. For example, 10, 20,
				// 110, 70 gives X 10, Y 20, width 100 and height 50.
				return RectangleF.FromLTRB(bb.left, bb.top, bb.right, bb.bottom);
			}
		}

		#endregion

		#region Methods (IDOMNode, IDOMEventTarget)

		public void AddEventListener(string type, DomEventListener listener, bool useCapture)
		{
			WinHelper.CheckThreadSafety();
			// useCapture goes to the engine as 1 or 0.
			EventTarget.addEventListener(type, listener, useCapture ? 1 : 0);
		}

		public void RemoveEventListener(string type, DomEventListener listener, bool useCapture)
		{
			WinHelper.CheckThreadSafety();
			EventTarget.removeEventListener(type, listener, useCapture ? 1 : 0);
		}

		public bool DispatchEvent(DomEvent evt)
		{
			WinHelper.CheckThreadSafety();
			return Convert.ToBoolean(EventTarget.dispatchEvent(DomEvent.GetNativeObject(evt)));
		}

		#endregion

		#region Methods (IDOMNode)

		public DomNode AppendChild(DomNode newChild)
		{
			WinHelper.CheckThreadSafety();
			// The returned node is a new wrapper built by Create, not the instance that was passed
			// in.
			return Create(NativeObject.appendChild(GetNativeObject(newChild)));
		}

		public DomNode InsertBefore(DomNode newChild, DomNode refChild)
		{
			WinHelper.CheckThreadSafety();
			return Create(NativeObject.insertBefore(GetNativeObject(newChild), GetNativeObject(refChild)));
		}

		public DomNode RemoveChild(DomNode oldChild)
		{
			WinHelper.CheckThreadSafety();
			return Create(NativeObject.removeChild(GetNativeObject(oldChild)));
		}

		public bool IsSameNode(DomNode other)
		{
			WinHelper.CheckThreadSafety();
			// A null argument returns false without asking the engine. IsEqualNode has no such
			// check and passes null through.
			if (other == null)
				return false;
			return Convert.ToBoolean(NativeObject.isSameNode(GetNativeObject(other)));
		}

		public bool IsEqualNode(DomNode other)
		{
			WinHelper.CheckThreadSafety();
			return Convert.ToBoolean(NativeObject.isEqualNode(GetNativeObject(other)));
		}

		public DomNode CloneNode(bool deep)
		{
			WinHelper.CheckThreadSafety();
			return Create(NativeObject.cloneNode(deep ? 1 : 0));
		}

		public DomNode ReplaceChild(DomNode newChild, DomNode oldChild)
		{
			WinHelper.CheckThreadSafety();
			return Create(NativeObject.replaceChild(GetNativeObject(newChild), GetNativeObject(oldChild)));
		}

		#endregion

		#region ResetCache

		/// <summary>
		/// Runs from DomObject's static ResetCacheEvent when caching is switched off.
		/// base.ResetCache clears UsesCache, so afterwards this wrapper reads the engine on every
		/// access.
		/// </summary>
		protected override void ResetCache()
		{
			base.ResetCache();
			_parentNode = null;
			_nextSibling = null;
			_previousSibling = null;
			_firstChild = null;
			_lastChild = null;
			_hasChildNodes = null;
			_hasAttributes = null;
			_attributes = null;
			_childNodes = null;
			_domDocument = null;
			_name = null;
		}

		#endregion
	}
}

using WebKit;

namespace WebKitNet
{
	public sealed class DomDocument : DomNode
	{
		#region Constructor

		protected DomDocument(IDOMDocument document)
			: base(document)
		{
		}

		#endregion

		#region Properties

		internal new IDOMDocument NativeObject
		{
			get { return (IDOMDocument) _object; }
		}

		public DomElement DocumentElement
		{
			get
			{
				WinHelper.CheckThreadSafety();
				return DomElement.Create(NativeObject.documentElement());
			}
		}

		#endregion

		#region Factory

		internal static DomDocument Create(IDOMDocument document)
		{
			return (document != null) ? new DomDocument(document) : null;
		}

		#endregion

		#region Methods

		/// <summary>
		/// The parent given to a node the engine reports without one (DomNode.ParentNode). The
		/// document's root element has the document as its host; any other parentless node is
		/// detached and has none.
		/// </summary>
		public DomNode HostNode(DomNode node)
		{
			DomElement root = DocumentElement;
			return (root != null && root.IsSameNode(node)) ? this : null;
		}

		public DomElement CreateElement(string tagName)
		{
			WinHelper.CheckThreadSafety();
			return DomElement.Create(NativeObject.createElement(tagName));
		}

		public DomText CreateTextNode(string data)
		{
			WinHelper.CheckThreadSafety();
			return DomText.Create(NativeObject.createTextNode(data));
		}

		public DomDocumentFragment CreateDocumentFragment()
		{
			WinHelper.CheckThreadSafety();
			return DomDocumentFragment.Create(NativeObject.createDocumentFragment());
		}

		public DomNodeList GetElementsByTagName(string tagName)
		{
			WinHelper.CheckThreadSafety();
			return DomNodeList.Create(NativeObject.getElementsByTagName(tagName));
		}

		public DomElement GetElementById(string elementId)
		{
			WinHelper.CheckThreadSafety();
			return DomElement.Create(NativeObject.getElementById(elementId));
		}

		/// <summary>
		/// A new event of the kind ("MouseEvents", "KeyboardEvents", "UIEvents", "Events"), to be
		/// initialised and dispatched.
		/// </summary>
		public DomEvent CreateEvent(string eventType)
		{
			WinHelper.CheckThreadSafety();
			return DomEvent.Create(NativeObject.createEvent(eventType));
		}

		public DomRange CreateRange()
		{
			WinHelper.CheckThreadSafety();
			return DomRange.Create(NativeObject.createRange());
		}

		#endregion
	}
}

/*
 * Wraps an engine element, giving its tag name, attribute reads and writes, and descendant lookup
 * by tag name. Each call runs the thread-safety check and then forwards to the native element. The
 * factory picks the most specific wrapper, so HTML elements come back as DomHtmlElement.
 */
using WebKit;

namespace WebKitNet
{
	public class DomElement : DomNode
	{
		#region Constructor

		protected DomElement(IDOMElement element)
			: base(element)
		{
		}

		#endregion

		#region Properties

		/// <summary>
		/// Casts the object stored by the base; the constructor only accepts an IDOMElement, so the
		/// cast holds for every instance.
		/// </summary>
		internal new IDOMElement NativeObject
		{
			get { return (IDOMElement) _object; }
		}

		public string TagName
		{
			get
			{
				WinHelper.CheckThreadSafety();
				return NativeObject.tagName();
			}
		}

		#endregion

		#region Factory

		/// <summary>
		/// HTML elements get a DomHtmlElement. Null gives null.
		/// </summary>
		internal static DomElement Create(IDOMElement element)
		{
			// The HTML test comes first, so the plain wrapper below is built only for elements
			// that are not HTML.
			IDOMHTMLElement htmlElement = element as IDOMHTMLElement;
			if (htmlElement != null)
				return DomHtmlElement.Create(htmlElement);
			return (element != null) ? new DomElement(element) : null;
		}

		#endregion

		#region Methods

		public string GetAttribute(string name)
		{
			WinHelper.CheckThreadSafety();
			return NativeObject.getAttribute(name);
		}

		public void SetAttribute(string name, string value)
		{
			WinHelper.CheckThreadSafety();
			NativeObject.setAttribute(name, value);
		}

		public void RemoveAttribute(string name)
		{
			WinHelper.CheckThreadSafety();
			NativeObject.removeAttribute(name);
		}

		public DomNodeList GetElementsByTagName(string name)
		{
			WinHelper.CheckThreadSafety();
			return DomNodeList.Create(NativeObject.getElementsByTagName(name));
		}

		#endregion
	}
}

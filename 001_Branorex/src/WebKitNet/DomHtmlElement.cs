/*
 * Wraps an engine HTML element and adds read and write access to its inner markup on top of
 * DomElement. DomElement.Create routes HTML elements here.
 */
using WebKit;

namespace WebKitNet
{
	public class DomHtmlElement : DomElement
	{
		#region Constructor

		protected DomHtmlElement(IDOMHTMLElement element)
			: base(element)
		{
		}

		#endregion

		#region Properties

		internal new IDOMHTMLElement NativeObject
		{
			get { return (IDOMHTMLElement) _object; }
		}

		/// <summary>
		/// Setting it parses the markup into the element's children.
		/// </summary>
		public string InnerHtml
		{
			get
			{
				WinHelper.CheckThreadSafety();
				return NativeObject.innerHTML();
			}
			set
			{
				WinHelper.CheckThreadSafety();
				NativeObject.setInnerHTML(value);
			}
		}

		#endregion

		#region Factory

		internal static DomHtmlElement Create(IDOMHTMLElement element)
		{
			// Null maps to null, in the same way as the other wrapper factories.
			return (element != null) ? new DomHtmlElement(element) : null;
		}

		#endregion
	}
}

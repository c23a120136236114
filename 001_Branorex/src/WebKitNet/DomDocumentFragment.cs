/*
 * Wraps an engine document fragment; the factory maps a null native fragment to null, so no
 * wrapper is built around nothing.
 */
using WebKit;

namespace WebKitNet
{
	public sealed class DomDocumentFragment : DomNode
	{
		#region Constructor

		protected DomDocumentFragment(IDOMDocumentFragment fragment)
			: base(fragment)
		{
		}

		#endregion

		#region Factory

		internal static DomDocumentFragment Create(IDOMDocumentFragment fragment)
		{
			return (fragment != null) ? new DomDocumentFragment(fragment) : null;
		}

		#endregion
	}
}

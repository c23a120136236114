/*
 * Injection points: document start is 0 and document end is 1.
 */
namespace WebKit
{
	public enum __MIDL___MIDL_itf_WebKit_0419_0001
	{
		WebInjectAtDocumentStart,
		WebInjectAtDocumentEnd
	}
}

/*
 * Four URL request cache policies, numbered zero through three in the order listed.
 */
namespace WebKit
{
	public enum _WebURLRequestCachePolicy
	{
		WebURLRequestUseProtocolCachePolicy,
		WebURLRequestReloadIgnoringCacheData,
		WebURLRequestReturnCacheDataElseLoad,
		WebURLRequestReturnCacheDataDontLoad
	}
}

/*
 * Insert actions numbered typed 0, pasted 1 and dropped 2.
 */
namespace WebKit
{
	public enum _WebViewInsertAction
	{
		WebViewInsertActionTyped,
		WebViewInsertActionPasted,
		WebViewInsertActionDropped
	}
}

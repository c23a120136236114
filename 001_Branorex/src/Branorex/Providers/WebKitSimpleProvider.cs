/*
 * Evaluates a script in the browser's current DOM document and keeps its result as text in
 * ExportResult.
 */
namespace Branorex.Providers
{
	public sealed class WebKitSimpleProvider : WebKitExportProvider
	{
		public WebKitSimpleProvider()
		{
		}

		protected override void Export(string runFn, ref ProviderErrors errors) 
		{
			if (BrowserProvider._browser.DomDocument == null)
			{
				return;
			}

			// Appends a missing trailing semicolon, so "f()" is evaluated as "f();".
			if (!runFn.EndsWith(";"))
			{
				runFn += ";";
			}

			var result = BrowserProvider._browser.DomDocument.EvaluateWebScript(runFn);

			ExportResult = result == null ? "null" : result.ToString();
		}
	}
}

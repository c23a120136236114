using WebKit;

namespace WebKitNet
{
	/// <summary>
	/// Base of the engine wrappers: holds the native object and evaluates scripts in it.
	/// </summary>
	public class WebScriptObject
	{
		protected object _object;

		protected WebScriptObject(object obj)
		{
			_object = obj;
		}

		internal object NativeObject
		{
			get { return _object; }
		}

		public object EvaluateWebScript(string script)
		{
			WinHelper.CheckThreadSafety();
			return ((IWebScriptObject) _object).evaluateWebScript(script);
		}
	}
}

using System.Collections.Generic;

namespace Branorex.Business.Document.GeneralView
{
	/// <summary>
	/// Named results of a document build, such as the content of a placeholder, that templates
	/// read when the style variables do not hold the name.
	/// </summary>
	public sealed class DocumentResult : Dictionary<string, string>
	{
		/// <summary>
		/// Returns null for a name that is not held.
		/// </summary>
		public string Get(string key)
		{
			string value;
			return TryGetValue(key, out value) ? value : null;
		}
	}
}

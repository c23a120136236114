/*
 * Holds one immutable provider message with its type, source url and line number, and renders it
 * as text; ProviderErrors collects and orders these.
 */
namespace Branorex.Providers
{
	using Branorex.Browser.EventArguments;

	public sealed class ProviderError
	{
		public ProviderError(
			string message, uint lineNumber, string url, MessageType type, bool hasHandler)
		{
			Message = message;
			LineNumber = lineNumber;
			Url = url;
			Type = type;
			HasHandler = hasHandler;
		}

		public string Message { get; private set; }

		public uint LineNumber { get; private set; }

		public string Url { get; private set; }

		public MessageType Type { get; private set; }

		public bool HasHandler { get; private set; }

		public override string ToString()
		{
			var sb = new System.Text.StringBuilder();
			// Fields are joined with "; " and each entry ends with CRLF, so concatenated entries
			// print one per line.
			sb.Append(Type.ToString() + "; ");
			sb.Append("Message: " + Message + "; ");
			sb.Append("Url: " + Url + "; ");
			sb.Append("Line number: " + LineNumber + "; ");
			sb.Append("\r\n");
			return sb.ToString();
		}
	}
}

namespace Branorex.Providers
{
	using System;
	using Branorex.Browser.EventArguments;
	using Branorex.IO.Fso;

	/// <summary>
	/// Runs the script named in the settings through the providers' browser and returns what it
	/// gives. An exception the script raises is reported as an Exception entry of the errors.
	/// </summary>
	public abstract class WebKitExportProvider : IProvider
	{
		/// <summary>
		/// Key of the settings entry that holds the script to run.
		/// </summary>
		public const string RunFunctionSetting = "RunFunction";

		public string ExportResult { get; set; }

		public object PerformOperation(IFsoLayer fso, ProviderSettings settings, out ProviderErrors errors)
		{
			errors = new ProviderErrors();
			object runFn;
			settings.TryGetValue(RunFunctionSetting, out runFn);
			try
			{
				Export((string)runFn, ref errors);
			}
			catch (Exception e)
			{
				errors.Add(new ProviderError(e.Message, 0, string.Empty, MessageType.Exception, false));
			}

			return ExportResult;
		}

		protected abstract void Export(string runFn, ref ProviderErrors errors);

		public void Dispose()
		{
		}
	}
}

/*
 * Checks the script-running provider's result and error reporting, and the order and text of a
 * ProviderErrors list.
 */
using Branorex.Browser.EventArguments;
using Branorex.Providers;
using Xunit;

namespace Branorex.Tests.Web
{
	public class ProviderTests
	{
		[Fact]
		public void ScriptProviderGivesTheScriptResultOrTheErrorItRaised()
		{
			ProviderErrors errors;
			using (var provider = new WebKitSimpleProvider())
			{
				var settings = new ProviderSettings { { WebKitExportProvider.RunFunctionSetting, "exportData()" } };
				// The engine stand-in evaluates every script to no value.
				Assert.Equal("null", provider.PerformOperation(null, settings, out errors));
				Assert.Empty(errors);

				// Without the RunFunctionSetting entry the call records an Exception; errors is
				// read after disposal because the out variable keeps the list.
				provider.PerformOperation(null, new ProviderSettings(), out errors);
			}

			Assert.True(errors.HasErrors());
			Assert.Equal(MessageType.Exception, errors[0].Type);
		}

		[Fact]
		public void ErrorsAreListedBeforeWarningsNewestFirst()
		{
			var errors = new ProviderErrors
			{
				new ProviderError("w", 1, "u", MessageType.Warning, false),
				new ProviderError("e1", 2, "u", MessageType.Error, false),
				new ProviderError("e2", 3, "u", MessageType.Exception, true)
			};

			Assert.True(errors.HasErrors());
			// Exceptions and errors come before warnings, the later-added error first; each entry
			// is type, message, URL and line number ended by CRLF.
			Assert.Equal("Exception; Message: e2; Url: u; Line number: 3; \r\nError; Message: e1; Url: u; Line number: 2; \r\nWarning; Message: w; Url: u; Line number: 1; \r\n", errors.ToString());
			// A list holding only a warning has no errors.
			Assert.False(new ProviderErrors { errors[0] }.HasErrors());
		}
	}
}

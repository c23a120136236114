/*
 * A string-keyed bag of arbitrary provider settings with no added behaviour.
 */
namespace Branorex.Providers
{
    public sealed class ProviderSettings : System.Collections.Generic.Dictionary<string, object>
    {
		public ProviderSettings()
		{
		}
    }
}

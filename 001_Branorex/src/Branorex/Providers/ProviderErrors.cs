/*
 * Collects provider messages and separates failures from informational ones: HasErrors and
 * ToString both classify entries through IsError, where only Error and Exception count as
 * failures.
 */
namespace Branorex.Providers
{
    using Branorex.Browser.EventArguments;

    public sealed class ProviderErrors : System.Collections.Generic.List<ProviderError>
    {
		public ProviderErrors()
		{
		}

		/// <summary>
		/// Stops at the first failing entry; an empty list or one holding only other types gives
		/// false.
		/// </summary>
		public bool HasErrors()
		{
			foreach (var error in this)
			{
				if (IsError(error.Type))
				{
					return true;
				}
			}

			return false;
		}

		public override string ToString()
		{
			var sbError = new System.Text.StringBuilder();
			var sbInfo = new System.Text.StringBuilder();

			foreach (var error in this)
			{
				if (error != null)
				{
					if (IsError(error.Type))
					{
						// Inserting at position zero reverses the order, so the latest entry comes
						// first, and all failures are printed before all other messages.
						sbError.Insert(0, error.ToString());
					}
					else
					{
						sbInfo.Insert(0, error.ToString());
					}
				}
			}

			return sbError + sbInfo.ToString();
		}

        private bool IsError(MessageType type)
        {
            if (type == MessageType.Error)
            {
                return true;
            }

            if (type == MessageType.Exception)
			{
				return true;
			}

            return false;
        }
    }
}

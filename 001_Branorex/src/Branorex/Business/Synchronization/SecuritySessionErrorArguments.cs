/*
 * Event arguments for a session error, adding nothing to the base's Error.
 */
namespace Branorex.Business.Synchronization
{
	public sealed class SecuritySessionErrorArguments : SynchronizationErrorArguments
	{

		public SecuritySessionErrorArguments(Error error)
			: base(error)
		{
		}

	}

}

using System.ComponentModel;

namespace ns16
{
	/// <summary>
	/// The background worker that runs an activation while the progress dialog shows.
	/// </summary>
	public sealed class ActivationWorker : BackgroundWorker
	{
	}
}

/*
 * Event arguments holding one Error, set once by the constructor; the private setter keeps it
 * read-only for handlers.
 */
using System;

namespace Branorex.Business.Synchronization
{
	public class SynchronizationErrorArguments : EventArgs
	{
		private Error error;

		public SynchronizationErrorArguments(Error error)
		{
			this.Error = error;
		}

		public Error Error
		{
			get { return error; }
			private set { error = value; }
		}

	}
}

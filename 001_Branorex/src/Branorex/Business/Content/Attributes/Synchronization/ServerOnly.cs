/*
 * Never asks for a local change: NoConflict when the server value matches the local value or the
 * snapshot, with null counting as a value, and Server otherwise.
 */
using System;

namespace Branorex.Business.Content.Attributes.Synchronization
{
	using ConflictResult = Content.Syncronization.ConflictResult;

	internal sealed class ServerOnly: AbstractCompareAttribute
	{
		#region Ctor

		public ServerOnly()
		{
		}

		protected ServerOnly(string serverPropertyName)
			: base(serverPropertyName)
		{
		}

		#endregion

		#region Methods

		protected override ConflictResult Compare<T>(T localValue, T serverSnapshotValue, T serverValue)
		{
			if (serverValue != null)
			{
				if (serverValue.Equals(localValue))
				{
					return ConflictResult.NoConflict;
				}

				if (serverValue.Equals( serverSnapshotValue))
				{
					return ConflictResult.NoConflict;
				}

			}
			else
			{
				if (localValue == null)
				{
					return ConflictResult.NoConflict;
				}

				if (serverSnapshotValue == null)
				{
					return ConflictResult.NoConflict;
				}
			}

			// For example snapshot "a", local "b", server "c" gives Server, while server "a" gives
			// NoConflict even though local differs.
			return ConflictResult.Server;
		}

		#endregion
	}
}

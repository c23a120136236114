/*
 * Favours the local value: NoConflict when local and server agree, Server when only the server
 * moved away from the snapshot, and Local in every other case, including when both changed.
 */
using System;

namespace Branorex.Business.Content.Attributes.Synchronization
{
	using ConflictResult = Content.Syncronization.ConflictResult;

	internal class Local : AbstractCompareAttribute
	{
		#region Ctor

		public Local()
		{
		}

		protected Local(string serverPropertyName) : base(serverPropertyName)
		{
		}

		#endregion

		#region Methods

		protected override ConflictResult Compare<T>(T localValue, T serverSnapshotValue, T serverValue)
		{
			// Null is compared as a value, e.g. local null, snapshot null, server "a" gives
			// Server, while snapshot "b" gives Local.
			if ( localValue != null )
			{
				if ( localValue.Equals( serverValue ) )
				{
					return ConflictResult.NoConflict;
				}

				if ( localValue.Equals( serverSnapshotValue ) )
				{
					return ConflictResult.Server;
				}
			}
			else
			{
				if ( serverValue == null )
				{
					return ConflictResult.NoConflict;
				}

				if ( serverSnapshotValue == null )
				{
					return ConflictResult.Server;
				}
			}

			return ConflictResult.Local;
		}

		#endregion
	}
}

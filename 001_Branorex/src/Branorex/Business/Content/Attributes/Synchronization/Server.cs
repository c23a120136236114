/*
 * Mirror of Local that favours the server: NoConflict when server and local agree, Local when only
 * the local side moved away from the snapshot, and Server otherwise, including when both changed.
 */
using System;

namespace Branorex.Business.Content.Attributes.Synchronization
{
	using ConflictResult = Content.Syncronization.ConflictResult;

	internal class Server : AbstractCompareAttribute
	{
		#region Ctor

		public Server()
		{
		}

		protected Server(string serverPropertyName)
			: base(serverPropertyName)
		{
		}

		#endregion

		#region Methods

		protected override ConflictResult Compare<T>(T localValue, T serverSnapshotValue, T serverValue)
		{
			// For example snapshot "a", local "b", server "a" gives Local, while server "c" gives
			// Server; null counts as a value throughout.
			if ( serverValue != null )
			{
				if ( serverValue.Equals( localValue ) )
				{
					return ConflictResult.NoConflict;
				}

				if ( serverValue.Equals( serverSnapshotValue ) )
				{
					return ConflictResult.Local;
				}
			}
			else
			{
				if ( localValue == null )
				{
					return ConflictResult.NoConflict;
				}

				if ( serverSnapshotValue == null )
				{
					return ConflictResult.Local;
				}
			}

			return ConflictResult.Server;
		}

		#endregion
	}
}

/*
 * Applies Local's rules first and, where they would keep the local value, asks the user unless the
 * server value is unchanged since the snapshot.
 */
using System;
using Branorex.Business.Content.Syncronization;

namespace Branorex.Business.Content.Attributes.Synchronization
{
	using ConflictResult = Content.Syncronization.ConflictResult;

	internal class AskUser : Local
	{
		#region Ctor

		protected AskUser()
		{
		}

		public AskUser(string serverPropertyName) : base(serverPropertyName)
		{
		}

		#endregion

		#region Methods

		protected override ConflictResult Compare<T>(T localValue, T serverSnapshotValue, T serverValue)
		{
			ConflictResult result = base.Compare(localValue, serverSnapshotValue, serverValue);

			if (result != ConflictResult.Local)
			{
				return result;
			}

			// The server counts as unchanged when both values are null or equal by Equals, e.g.
			// local "x", snapshot "a", server "a" gives Local, but server "b" gives AskUser.
			if (serverValue == null)
			{
				if (serverSnapshotValue == null)
				{
					return ConflictResult.Local;
				}
			}
			else if (serverValue.Equals(serverSnapshotValue))
			{
				return ConflictResult.Local;
			}

			return ConflictResult.AskUser;
		}

		#endregion
	}
}

/*
 * Compares names by Local's rules, taking the local value from the site item's Name instead of
 * from the local info object, with Rename actions on both sides.
 */
using System;

using Branorex.Business.Content.Syncronization;

namespace Branorex.Business.Content.Attributes.Synchronization
{
	using ConflictResult = Content.Syncronization.ConflictResult;

	internal sealed class Name : Local
		{
			#region Ctor

			public Name()
			{
			}

			#endregion

			#region Methods

			public override ConflictResult Compare(SyncItemParams syncItemParams,
			                                       System.Reflection.PropertyInfo propertyInfo)
			{
				// SiteItem must be non-null; only the snapshot and server values are read by
				// reflection.
				return Compare(syncItemParams.SiteItem.Name,
					syncItemParams.OldServerInfo != null
						? propertyInfo.GetValue(syncItemParams.OldServerInfo, null)
						: null,
					syncItemParams.ServerInfo != null
						? propertyInfo.GetValue(syncItemParams.ServerInfo, null)
						: null);
			}

			#endregion

			#region Properties

			public override Type LocalActionType
			{
				get { return typeof (Content.Syncronization.Actions.Local.Rename); }
			}

			public override Type ServerActionType
			{
				get { return typeof (Content.Syncronization.Actions.Server.Rename); }
			}

			/// <summary>
			/// Overriding only the getter fixes the value at true; a set through the base property
			/// still runs the base setter, but this getter ignores it.
			/// </summary>
			public override bool SkipForBatch
			{
				get { return true; }
			}

			#endregion
		}
}

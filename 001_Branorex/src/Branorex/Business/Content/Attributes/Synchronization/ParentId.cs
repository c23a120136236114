/*
 * Compares a tree item's parent by Local's rules, using the parent id string as the local value,
 * with Move actions on both sides, and is skipped in batches.
 */
using System;

using Branorex.Business.Content.Syncronization;

namespace Branorex.Business.Content.Attributes.Synchronization
{
	using ConflictResult = Content.Syncronization.ConflictResult;

	internal sealed class ParentId : Local
	{
		#region Ctor

		public ParentId()
		{
		}

		#endregion

		#region Methods

		public override ConflictResult Compare(SyncItemParams syncItemParams, 
			System.Reflection.PropertyInfo propertyInfo)
		{
			// Site items that are not tree items report NoConflict.
			if(!(syncItemParams.SiteItem is TreeItem))
				return ConflictResult.NoConflict;

			string id = Helpers.GetId(((TreeItem) syncItemParams.SiteItem).Parent);

			// A root item with no parent is compared as "0" whatever GetId returned, so it matches
			// a server value only when that value equals "0".
			if(((TreeItem) syncItemParams.SiteItem).Parent == null)
				id = "0";

			return Compare(id,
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
			get { return typeof(Content.Syncronization.Actions.Local.Move); }
		}

		public override Type ServerActionType
		{
			get { return typeof (Content.Syncronization.Actions.Server.Move); }
		}

		public override bool SkipForBatch
		{
			get { return true; }
		}

		#endregion
	}
}

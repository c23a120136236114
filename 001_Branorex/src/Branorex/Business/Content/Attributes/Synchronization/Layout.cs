/*
 * For web content site items or footer local info, compares the DateModified of the three editable
 * content objects instead of the property value, and uses SetLayout and LayoutSetting as actions.
 */
using System;

namespace Branorex.Business.Content.Attributes.Synchronization
{
	using ConflictResult = Content.Syncronization.ConflictResult;
	using LayoutSetting = Content.Syncronization.Actions.Server.LayoutSetting;

	internal sealed class Layout : Local
	{
		#region Ctor

		public Layout()
		{
		}

		public override ConflictResult Compare(Syncronization.SyncItemParams syncItemParams,
		                                       System.Reflection.PropertyInfo propertyInfo)
		{
			// Any other item reports NoConflict without looking at the values.
			if ( (syncItemParams.SiteItem != null && syncItemParams.SiteItem.GetContent() is Content.WebContent) ||
				(syncItemParams.LocalInfo != null && syncItemParams.LocalInfo is FooterContent) )
			{
				EditableContent localInfo = syncItemParams.LocalInfo as EditableContent;
				EditableContent serverInfo = syncItemParams.ServerInfo as EditableContent;
				EditableContent oldServerInfo = syncItemParams.OldServerInfo as EditableContent;

				ConflictResult result = ConflictResult.NoConflict;

				// With no snapshot, a missing server copy with a local one gives Local and a
				// missing local copy gives Server; when both are present the result stays
				// NoConflict, because the date check below needs a snapshot.
				if (oldServerInfo == null)
				{
					if (serverInfo == null && localInfo != null)
					{
						return ConflictResult.Local;
					}

					if (localInfo == null)
					{
						return ConflictResult.Server;
					}
				}

				// Applies Local's rules to dates, e.g. local equal to the snapshot and a newer
				// server date gives Server; when the snapshot exists but the server copy is
				// missing, the result stays NoConflict.
				if (localInfo != null && oldServerInfo != null && serverInfo != null)
				{
					result = Compare(localInfo.DateModified, oldServerInfo.DateModified, serverInfo.DateModified);
				}

				return result;
			}

			return ConflictResult.NoConflict;
		}

		#endregion

		#region Properties

		public override Type LocalActionType
		{
			get { return typeof (Content.Syncronization.Actions.Local.SetLayout); }
		}

		public override Type ServerActionType
		{
			get { return typeof (LayoutSetting); }
		}

		#endregion
	}
}

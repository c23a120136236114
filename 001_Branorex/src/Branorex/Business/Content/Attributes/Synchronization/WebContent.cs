/*
 * Built on AskUser, compares the DateModified of the local, snapshot and server editable content
 * objects, so both sides changing gives AskUser; the actions are Content and HtmlSetting.
 */
using System;
using Branorex.Business.Content.Syncronization;

namespace Branorex.Business.Content.Attributes.Synchronization
{
	using ConflictResult = Content.Syncronization.ConflictResult;

	internal sealed class WebContent : AskUser
	{
		#region Ctor

		public WebContent()
		{
		}

		#endregion

		#region Methods

		public override ConflictResult Compare(SyncItemParams syncItemParams,
													 System.Reflection.PropertyInfo propertyInfo)
		{
			// Info objects that are not EditableContent become null here and follow the
			// missing-object branches.
			EditableContent localInfo = syncItemParams.LocalInfo as EditableContent;
			EditableContent serverInfo = syncItemParams.ServerInfo as EditableContent;
			EditableContent oldServerInfo = syncItemParams.OldServerInfo as EditableContent;

			ConflictResult result = ConflictResult.NoConflict;

			// With no snapshot, only a local copy gives Local, no local copy gives Server, and
			// both present stays NoConflict.
			if ( oldServerInfo == null )
			{
				if ( serverInfo == null && localInfo != null )
				{
					return ConflictResult.Local;
				}

				if ( localInfo == null )
				{
					return ConflictResult.Server;
				}
			}

			// A snapshot and a local copy with no server copy gives Server, where Layout would
			// return NoConflict.
			if (localInfo != null && oldServerInfo != null && serverInfo == null)
			{
				return ConflictResult.Server;
			}

			// For example a local date equal to the snapshot and a newer server date gives Server;
			// both dates changed and different gives AskUser.
			if ( localInfo != null && oldServerInfo != null && serverInfo != null)
			{
				result = Compare(localInfo.DateModified, oldServerInfo.DateModified, serverInfo.DateModified);
			}

			return result;
		}

		#endregion

		#region Properties

		public override Type LocalActionType
		{
			get { return typeof (Content.Syncronization.Actions.Local.Content); }
		}

		public override Type ServerActionType
		{
			get { return typeof(Content.Syncronization.Actions.Server.HtmlSetting); }
		}

		#endregion
	}
}

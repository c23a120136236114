/*
 * Compares captions by Local's rules, taking the local side from the site item rather than from
 * the local info object, and renames locally through RenameCaption.
 */
using System;

using Branorex.Business.Content.Syncronization;

namespace Branorex.Business.Content.Attributes.Synchronization
{
	using ConflictResult = Content.Syncronization.ConflictResult;

	internal sealed class Caption : Local
		{
			#region Ctor

			public Caption()
			{
			}

			#endregion

			#region Methods

			public override ConflictResult Compare(SyncItemParams syncItemParams, System.Reflection.PropertyInfo propertyInfo)
			{
				// For footer content the three info objects themselves are compared with Equals,
				// not the values of the property.
				if (syncItemParams.LocalInfo is FooterContent)
				{
					return Compare<object>(syncItemParams.LocalInfo,
								syncItemParams.OldServerInfo,
								syncItemParams.ServerInfo);
				}
				
				// As a side effect of comparing, copies the site item's caption, or failing that
				// its content's caption, onto the Content value when that is a
				// ContentItemAbstract.
				object content = Helpers.GetPropertyValue(syncItemParams.SiteItem, "Content");

				if (content != null && content is ContentItemAbstract)
					((ContentItemAbstract)content).Caption = syncItemParams.SiteItem.Caption ?? syncItemParams.SiteItem.GetContent().Caption;

				// Only the snapshot and server values come through reflection, so SiteItem must
				// not be null here.
				return Compare(syncItemParams.SiteItem.Caption,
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
				get { return typeof (Content.Syncronization.Actions.Local.RenameCaption); }
			}

			#endregion
		}
}

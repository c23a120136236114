/*
 * Base for attributes that decide a ConflictResult for one property by comparing a local value,
 * the last server snapshot and the current server value. The public Compare reads the property by
 * reflection from each of the three info objects. It uses null for any info object that is
 * missing, then passes the three values to the abstract generic Compare that each subclass
 * implements. Subclasses also choose the local and server action types and the batch and
 * null-value flags.
 */
using System;

namespace Branorex.Business.Content.Attributes.Synchronization
{
	internal abstract class AbstractCompareAttribute : Attribute
	{
		#region Static and Constant Fields

		/// <summary>
		/// Backing store for SkipForBatch; it is an instance field and starts as false.
		/// </summary>
		private bool skipForBatch;

		#endregion

		#region Fields

		private string _serverPropertyName;

		#endregion

		#region Ctor

		protected AbstractCompareAttribute()
		{
		}

		protected AbstractCompareAttribute(string serverPropertyName)
		{
			ServerPropertyName = serverPropertyName;
		}

		#endregion

		#region Properties

		/// <summary>
		/// GetValue is called with no index arguments, so propertyInfo must be readable on the type
		/// of every non-null info object, or reflection throws.
		/// </summary>
		public virtual Content.Syncronization.ConflictResult Compare(
			Content.Syncronization.SyncItemParams syncItemParams, System.Reflection.PropertyInfo propertyInfo)
		{
			return Compare(
				syncItemParams.LocalInfo != null
					? propertyInfo.GetValue(syncItemParams.LocalInfo, null)
					: null,
				syncItemParams.OldServerInfo != null
					? propertyInfo.GetValue(syncItemParams.OldServerInfo, null)
					: null,
				syncItemParams.ServerInfo != null
					? propertyInfo.GetValue(syncItemParams.ServerInfo, null)
					: null);
		}

		/// <summary>
		/// Setting and ItemSetting are the defaults that subclasses replace with their own action
		/// types.
		/// </summary>
		public virtual Type LocalActionType
		{
			get { return typeof (Content.Syncronization.Actions.Local.Setting); }
		}

		public virtual Type ServerActionType
		{
			get { return typeof (Content.Syncronization.Actions.Server.ItemSetting); }
		}

		public virtual bool SkipForBatch
		{
			get { return skipForBatch; }
			set { skipForBatch = value; }
		}

		public virtual bool SkipNullValues
		{
			// Defaults to true; Position overrides it to false.
			get { return true; }
		}

		public string ServerPropertyName
		{
			get { return _serverPropertyName; }
			protected set { _serverPropertyName = value; }
		}

		#endregion

		#region Methods

		/// <summary>
		/// Takes the local, server snapshot and current server values in that order; on the
		/// reflection path above T is inferred as object.
		/// </summary>
		protected abstract Content.Syncronization.ConflictResult Compare<T>(T localValue, T serverSnapshotValue,
		                                                            T serverValue);

		#endregion
	}
}

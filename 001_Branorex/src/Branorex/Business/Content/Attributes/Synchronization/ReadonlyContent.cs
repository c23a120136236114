/*
 * Reports Server whatever the three values are, pairs this with the local Content action, and
 * gives no server action type.
 */
using System;

namespace Branorex.Business.Content.Attributes.Synchronization
{
	internal sealed class ReadonlyContent : AbstractCompareAttribute
	{
		#region Ctor

		public ReadonlyContent()
		{
		}

		#endregion

		#region Methods

		protected override Content.Syncronization.ConflictResult Compare<T>(T localValue, T serverSnapshotValue,
		                                                            T serverValue)
		{
			return Content.Syncronization.ConflictResult.Server;
		}

		#endregion
		
		#region Properties
		
		public override Type LocalActionType
		{
			get { return typeof (Content.Syncronization.Actions.Local.Content); }
		}

		/// <summary>
		/// Null here means callers receive no server action type for this attribute.
		/// </summary>
		public override Type ServerActionType
		{
			get { return null; }
		}

		#endregion
	}
}

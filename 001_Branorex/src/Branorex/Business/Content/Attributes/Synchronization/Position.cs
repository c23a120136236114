/*
 * Local comparison that reorders through Reorder and, unlike the base, returns false for
 * SkipNullValues.
 */
using System;

namespace Branorex.Business.Content.Attributes.Synchronization
{
	internal sealed class Position : Local
	{
		#region Ctor

		public Position()
		{
		}

		#endregion

		#region Properties

		public override bool SkipNullValues
		{
			get { return false; }
		}

		public override Type LocalActionType
		{
			get { return typeof(Content.Syncronization.Actions.Local.Reorder); }
		}

		#endregion
	}
}

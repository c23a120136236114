/*
 * Uses Local's comparison rules unchanged, but applies local changes through DefaultsSetting
 * instead of Setting.
 */
using System;

namespace Branorex.Business.Content.Attributes.Synchronization
{
	using ConflictResult = Content.Syncronization.ConflictResult;

	internal sealed class DefaultsLocal : Local
	{
		#region Ctor

		public DefaultsLocal()
		{
		}

		#endregion

		#region Properties

		public override Type LocalActionType
		{
			get { return typeof (Content.Syncronization.Actions.Local.DefaultsSetting); }
		}

		#endregion
	}
}

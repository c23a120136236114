/*
 * Orders local actions ascending by the numeric value of their Priority, so ActionsController can
 * sort them.
 */
using System;
using Branorex.Business.Content.Syncronization.Actions.Local;

namespace Branorex.Business.Content.Syncronization.Actions
{

	sealed class ActionsComparer : System.Collections.Generic.IComparer<LocalBase>
	{
		#region IComparer<LocalBase> Members
		public int Compare(LocalBase x, LocalBase y)
		{
			return ((int)x.Priority).CompareTo((int)y.Priority);
		}
		#endregion
	}
}

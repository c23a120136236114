/*
 * Event data deriving from EventArgs that adds no members of its own.
 */
using System;

namespace App.Filtering
{
	public class FilterAppliedEventArgs : EventArgs
	{
	}
}

/*
 * Event data deriving from EventArgs that adds no members of its own.
 */
using System;

namespace App.Tabs
{
	public class TabClosingEventArgs : EventArgs
	{
	}
}

/*
 * Event data deriving from EventArgs that adds no members of its own.
 */
using System;

namespace App.DataGrid
{
	public class RowAddedEventArgs : EventArgs
	{
	}
}

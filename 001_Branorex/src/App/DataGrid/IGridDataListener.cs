/*
 * Receives grid data lifecycle calls (initialize, reset, refresh), row, column and list changes,
 * and exposes the control as an IInvokeTarget.
 */
using System.ComponentModel;

namespace App.DataGrid
{
	internal interface IGridDataListener
	{
		void OnInitialize();

		void OnReset();

		void OnRefresh();

		void OnRowAdded(RowAddedEventArgs e);

		void OnRowChanged(ChangeEventArgs e);

		void OnRowRemoved(RowChangedEventArgs e);

		void OnColumnChanged(RowRemovedEventArgs e);

		void OnListChanged(ListChangedEventArgs e);

		IInvokeTarget BoundControl { get; }
	}
}

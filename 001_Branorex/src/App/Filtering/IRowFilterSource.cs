/*
 * Holds a DevExpress CriteriaOperator row filter and raises separate events for row-filter and
 * property changes.
 */
using System;
using DevExpress.Data.Filtering;

namespace App.Filtering
{
	internal interface IRowFilterSource
	{
		event EventHandler RowFilterChanged;

		event EventHandler PropertiesChanged;

		CriteriaOperator RowCriteria { get; set; }

		FilterInfo GetFilterInfo();
	}
}

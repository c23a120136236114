/*
 * List-shaped grid data source that adds row grouping, child rows, per-column value extraction,
 * value and row lookups, and a settable DevExpress CriteriaOperator filter.
 */
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.Data.Filtering;

namespace App.DataGrid
{
	internal interface IBoundDataSource : ICollection, IEnumerable, IList
	{
		void PartitionRows(ListSortDescriptionCollection sorts, int count, List<RowGroup> groups, List<RowGroup> result);

		List<ChildRow> GetChildRows(ChildRow row);

		object[] GetColumnValues(PropertyDescriptor property, int maxCount, bool includeFiltered, bool roundValues);

		Dictionary<object, object> GetValueMap();

		object GetRowValue(int index);

		object LookupRow(PropertyDescriptor property, object value);

		object LookupValue(PropertyDescriptor property, string text);

		int IndexOfValue(object value);

		/// <summary>
		/// Searches the given property for text, starting at startIndex in the direction set by
		/// forward, and returns a row index.
		/// </summary>
		int FindRowIndex(PropertyDescriptor property, string text, int startIndex, bool forward);

		CriteriaOperator FilterCriteria { get; set; }
	}
}

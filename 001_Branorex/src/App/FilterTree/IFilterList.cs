/*
 * Bindable list that also exposes a settable CriteriaOperator Filter.
 */
using System.Collections;
using System.ComponentModel;
using DevExpress.Data.Filtering;

namespace App.FilterTree
{
    internal interface IFilterList : ICollection, IEnumerable, IList, IBindingList
    {
		CriteriaOperator Filter { get; set; }
	}
}

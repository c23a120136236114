/*
 * Builds filter-tree nodes. One overload makes a group from child nodes; the other makes a clause
 * from a property operand and its operand values.
 */
using System.Collections.Generic;
using DevExpress.Data.Filtering;
using DevExpress.Data.Filtering.Helpers;

namespace App.FilterTree
{
    internal interface INodeFactory
    {
        IGroupNode Create(GroupType groupType, ICollection<ICriteriaNode> nodes);
		IClauseNode Create(ClauseType clauseType, OperandProperty operand, ICollection<CriteriaOperator> operands);
	}
}

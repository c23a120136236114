/*
 * Leaf criteria node holding a property operand, a clause type and any extra operands.
 */
using System.Collections.Generic;
using DevExpress.Data.Filtering;
using DevExpress.Data.Filtering.Helpers;

namespace App.FilterTree
{
	public interface IClauseNode : ICriteriaNode
    {
		OperandProperty FirstOperand { get; }
		ClauseType Operation { get; }
		IList<CriteriaOperator> AdditionalOperands { get; }
	}
}

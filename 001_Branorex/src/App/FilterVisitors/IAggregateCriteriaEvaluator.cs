/*
 * Extends ICriteriaEvaluator with visits for aggregate operands and property operands.
 */
using DevExpress.Data.Filtering;

namespace App.FilterVisitors
{
    internal interface IAggregateCriteriaEvaluator : ICriteriaEvaluator
    {
		object VisitAggregate(AggregateOperand theOperand);
        object VisitProperty(OperandProperty theOperand);
    }
}

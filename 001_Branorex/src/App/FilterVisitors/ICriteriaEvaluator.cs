/*
 * Visitor over DevExpress criteria operators. It has one method per kind (between, binary, unary,
 * in, group, value and function), and each returns an object result.
 */
using DevExpress.Data.Filtering;

namespace App.FilterVisitors
{
    public interface ICriteriaEvaluator
    {
        object VisitBetween(BetweenOperator theOperator);
		object VisitBinary(BinaryOperator theOperator);
		object VisitUnary(UnaryOperator theOperator);
		object VisitIn(InOperator theOperator);
		object VisitGroup(GroupOperator theOperator);
		object VisitValue(OperandValue theOperand);
		object VisitFunction(FunctionOperator theOperator);
    }
}

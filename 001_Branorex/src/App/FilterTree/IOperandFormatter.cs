/*
 * Turns an operand, or an operand together with a value, into display text.
 */
using DevExpress.Data.Filtering;

namespace App.FilterTree
{
    internal interface IOperandFormatter
    {
        string FormatOperand(OperandProperty operand);

        string FormatOperandValue(OperandProperty operand, object value);
    }
}

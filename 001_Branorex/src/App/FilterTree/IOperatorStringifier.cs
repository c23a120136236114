/*
 * Maps DevExpress operator kinds and aggregates to text. It also supplies the open, close,
 * separator, empty and null strings used when writing a criteria expression out as text.
 */
using DevExpress.Data.Filtering;

namespace App.FilterTree
{
    internal interface IOperatorStringifier
    {
        string GetString(GroupOperatorType operatorType);
		string GetString(UnaryOperatorType operatorType);
        string GetString(BinaryOperatorType operatorType);
		string GetString(FunctionOperatorType operatorType);
		string GetString(Aggregate aggregate);
        string GetOpenText();
		string GetCloseText();
		string GetSeparatorText();
		string GetEmptyText();
		string GetNullText();
	}
}

/*
 * Evaluates a named function over any number of operands passed as params.
 */
using DevExpress.Data.Filtering;
using DevExpress.Utils;

namespace App.FilterTree
{
    internal delegate object FunctionEvaluator(string functionName, params object[] operands);
}

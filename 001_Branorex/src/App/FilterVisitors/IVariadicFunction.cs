/*
 * Adds a FormatName step to IExpressionFunction, taking a type and the operand strings.
 */
using System;

namespace App.FilterVisitors
{
	internal interface IVariadicFunction : IExpressionFunction
	{
		string FormatName(Type type, params string[] operands);
	}
}

/*
 * Named function whose return type is derived from its operand types, with an Evaluate call over
 * operand values.
 */
using System;
namespace App.FilterVisitors
{
	internal interface IExpressionFunction
	{
		string Name { get; }

		Type GetReturnType(params Type[] operandTypes);

		object Evaluate(params object[] operands);
	}
}

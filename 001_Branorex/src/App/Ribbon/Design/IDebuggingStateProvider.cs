/*
 * Reports IsDebuggingState through a single read-only boolean.
 */
namespace App.Ribbon.Design;

internal interface IDebuggingStateProvider
{
	bool IsDebuggingState { get; }
}

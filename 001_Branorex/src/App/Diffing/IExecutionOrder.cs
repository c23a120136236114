/*
 * Tells through ExecuteLast whether an item runs last.
 */
namespace App.Diffing
{
    internal interface IExecutionOrder
    {
		bool ExecuteLast { get; }
    }
}

/*
 * Names where a difference was found, ranging from the build result down to operations inside an
 * operation's sublist.
 */
namespace Branorex.Business.Core
{
    public enum DifferenceLocation
    {
        BuildResult,
        OperationList,
        Operation,
        OperationAttribute,
        OperationVariable,
        OperationVariableAttribute,
        OperationVariableValue,
        OperationSublist,
        OperationSublistsOperation
    }
}

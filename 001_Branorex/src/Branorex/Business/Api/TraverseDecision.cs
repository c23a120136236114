/*
 * Lists the outcomes of a traversal step: Default, Abort or Cancel.
 */
namespace Branorex.Business.Api
{
    public enum TraverseDecision
    {
        Default,
        Abort,
        Cancel
    }
}

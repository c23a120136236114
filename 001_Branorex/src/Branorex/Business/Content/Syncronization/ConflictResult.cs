/*
 * Lists the ways a conflict can be resolved: Server, Local, AskUser or NoConflict.
 */
namespace Branorex.Business.Content.Syncronization
{
    public enum ConflictResult
    {
        Server,
        Local,
        AskUser,
        NoConflict
    }
}

/*
 * Lists the two severities a message can have: Error and Warning.
 */
namespace Branorex.Business.Api
{
    public enum JigsawW3OrgMessageSeverity
    {
        Error,
        Warning
    }
}

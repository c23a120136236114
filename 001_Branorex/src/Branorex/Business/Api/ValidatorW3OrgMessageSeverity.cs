/*
 * Lists the two severities a validator message can have: Error and Warning.
 */
namespace Branorex.Business.Api
{
    public enum ValidatorW3OrgMessageSeverity
    {
        Error,
        Warning
    }
}

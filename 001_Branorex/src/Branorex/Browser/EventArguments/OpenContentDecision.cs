/*
 * Lists the choices for opened content: Use, Download or Ignore.
 */
namespace Branorex.Browser.EventArguments
{
    public enum OpenContentDecision
    {
        Use,
        Download,
        Ignore
    }
}

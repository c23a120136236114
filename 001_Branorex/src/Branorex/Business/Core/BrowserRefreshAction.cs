/*
 * Lists whether the browser should Refresh or do None.
 */
namespace Branorex.Business.Core
{
    public enum BrowserRefreshAction
    {
        Refresh,
        None
    }
}

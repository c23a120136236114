/*
 * Item states: New (0), Downloading, Rejected, Done and Failed.
 */
namespace Branorex.Business.Search
{
    public enum Status
    {
        New,
        Downloading,
        Rejected,
        Done,
        Failed
    }
}

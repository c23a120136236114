/*
 * List kinds: None (0), ordered or unordered.
 */
namespace Branorex.Presentation.Controllers.Editor
{
    public enum ListType
    {
        None,
        Ordered,
        Unordered
    }
}

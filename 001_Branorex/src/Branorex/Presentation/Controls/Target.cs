/*
 * Navigation target: Home (0 and the default) or Search.
 */
namespace Branorex.Presentation.Controls
{
    public enum Target
    {
        Home,
        Search
    }
}

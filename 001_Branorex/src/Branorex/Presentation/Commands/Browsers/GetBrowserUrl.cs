/*
 * Parameterless delegate that returns the browser URL as a string.
 */
namespace Branorex.Presentation.Commands.Browsers
{
    public delegate string GetBrowserUrl();
}

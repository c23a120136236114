/*
 * Cursor placement at Start (0 and the default) or End.
 */
namespace Branorex.Presentation.Controllers.Editor.Commands
{
    public enum CursorPosition
    {
        Start,
        End
    }
}

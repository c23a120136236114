/*
 * Table direction with None pinned to 0, followed by left, top, bottom and right.
 */
namespace Branorex.Presentation.Controllers.Editor.Commands.Table
{
    public enum Direction
    {
        None = 0,
        Left,
        Top,
        Bottom,
        Right
    }
}

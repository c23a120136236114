/*
 * Ribbon navigation moves: arrow directions, page up or down, begin and end.
 */
namespace Branorex.Ribbon
{
    public enum RibbonMoveDirection
    {
        Up,
        Down,
        Left,
        Right,
        PgUp,
        PgDown,
        Begin,
        End,
    }
}

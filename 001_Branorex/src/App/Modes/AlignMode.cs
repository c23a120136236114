/*
 * Alignment run states: Idle (0), Starting, Running, Stopped.
 */
namespace App.Modes
{
    public enum AlignMode
    {
        Idle,
        Starting,
        Running,
        Stopped
    }
}

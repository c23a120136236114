/*
 * Message kinds: Wait (0 and the default), Error or Empty.
 */
namespace Branorex.Presentation.Controls
{
    public enum MessageType
    {
        Wait,
        Error,
        Empty
    }
}

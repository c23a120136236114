/*
 * Declares a keyboard hook callback that takes a key and its down state and returns a bool.
 */
using System.Windows.Forms;

namespace Branorex.Browser
{
    public delegate bool KeysHookHandler(Keys key, bool down);
}

/*
 * Two-state toggle. Off is 0, so default values are off.
 */
namespace App.EnumDefinitions
{
    internal enum ToggleState
    {
        Off,
        On
    }
}

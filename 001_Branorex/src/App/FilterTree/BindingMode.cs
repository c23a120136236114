/*
 * Binding mode with explicit values: Off 0, On 1, Toggle 2.
 */
namespace App.FilterTree
{
    internal enum BindingMode
    {
        Off,
        On = 1,
		Toggle = 2
	}
}

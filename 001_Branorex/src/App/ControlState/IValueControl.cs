/*
 * Adds a strongly typed, settable Value to the three IControlState flags.
 */
namespace App.ControlState
{
    internal interface IValueControl<T> : IControlState
    {
		T Value { get; set; }
	}
}

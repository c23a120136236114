/*
 * Enabled, Visible and Checked flags that can be read and set on a control.
 */
namespace App.ControlState
{
    internal interface IControlState
    {
		bool Enabled { get; set; }

		bool Visible { get; set; }

		bool Checked { get; set; }
	}
}

/*
 * Holds a collection of visual controls and adds them one at a time. It also exposes the focused
 * control and the control holding mouse capture.
 */
namespace App.Ribbon.Visual;

internal interface IVisualContainer
{
	VisualControlCollection VisualControls { get; }

	void AddVisualControl(IVisualControl value);

	IVisualControl FocusedControl { get; }

	IVisualControl MouseCapture { get; }
}

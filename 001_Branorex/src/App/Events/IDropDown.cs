/*
 * Declares a drop-down surface. It has a cancelable Opening event and Opened, Closing and Closed
 * events that use the ToolStrip drop-down delegates. It also exposes owner and canvas controls, a
 * settable location, a window handle, Show at a point, and two Close overloads.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace App.Events;

public interface IDropDown
{
	event CancelEventHandler Opening;

	event EventHandler Opened;

	event ToolStripDropDownClosingEventHandler Closing;

	event ToolStripDropDownClosedEventHandler Closed;

	Control Control { get; }

	Control Canvas { get; }

	Point Location { get; set; }

	IntPtr Handle { get; }

	void Show(Point location);

	void Close();

	void Close(ToolStripDropDownCloseReason reason);
}

/*
 * Defines a ribbon element that knows its scroll host and its ribbon. It carries enabled, visible
 * and bounds state and reports HasMouse. It takes positions and sizes as separate integers, and it
 * handles mouse move, leave, down and up, each returning a bool.
 */
using System.Drawing;
using System.Windows.Forms;
using App.Ribbon.Hosting;

namespace App.Events;

public interface IRibbonItem
{
	IScrollHost Owner { get; set; }

	RibbonControl Ribbon { get; set; }

	bool Enabled { get; set; }

	bool Visible { get; set; }

	Rectangle Bounds { get; set; }

	bool HasMouse { get; }

	void SetPosition(int x, int y);

	void SetSize(int width, int height);

	bool OnMouseMove(MouseEventArgs e);

	bool OnMouseLeave(System.EventArgs e);

	bool OnMouseDown(MouseEventArgs e);

	bool OnMouseUp(MouseEventArgs e);
}

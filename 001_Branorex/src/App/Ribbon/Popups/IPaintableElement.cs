/*
 * Element drawn into an ImageCache within clipping bounds. It receives mouse, key and focus-loss
 * input, can invalidate, update or reset its state, and carries settable bounds and a Control92
 * owner.
 */
using System.Drawing;
using System.Windows.Forms;
using App.Ribbon.Painting;

namespace App.Ribbon.Popups;

public interface IPaintableElement
{
	void DrawElement(ImageCache graphics, Rectangle clippingBounds);

	void OnMouseDown(MouseEventArgs e);

	void OnMouseLeave(System.EventArgs e);

	void OnMouseMove(MouseEventArgs e);

	void OnMouseUp(MouseEventArgs e);

	void OnKeyDown(KeyEventArgs e);

	void OnLostFocus(System.EventArgs e);

	void Invalidate();

	void UpdateState();

	void ResetState();

	Rectangle Bounds { get; set; }

	Control92 Owner { get; }
}

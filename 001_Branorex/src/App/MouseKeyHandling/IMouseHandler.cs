/*
 * Receives mouse move, down, up and wheel events, each carrying MouseEventArgs.
 */
using System.Windows.Forms;

namespace App.MouseKeyHandling
{
	internal interface IMouseHandler
	{
		void OnMouseMove(MouseEventArgs e);

		void OnMouseDown(MouseEventArgs e);

		void OnMouseUp(MouseEventArgs e);

		void OnMouseWheel(MouseEventArgs e);
	}
}

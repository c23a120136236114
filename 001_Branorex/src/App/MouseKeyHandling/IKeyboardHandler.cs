/*
 * Receives key down, key up and key press events.
 */
using System.Windows.Forms;

namespace App.MouseKeyHandling
{
	internal interface IKeyboardHandler
	{
		void OnKeyDown(KeyEventArgs e);

		void OnKeyUp(KeyEventArgs e);

		void OnKeyPress(KeyPressEventArgs e);
	}
}

/*
 * Draws itself onto a supplied Graphics.
 */
using System.Drawing;

namespace App.Drawing
{
	internal interface IDrawable
	{
		void Draw(Graphics graphics);
	}
}

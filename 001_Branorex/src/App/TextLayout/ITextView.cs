/*
 * Text view exposing its texts, font, client size and location, and scroll bar width, with Repaint
 * and Relayout calls.
 */
using System.Drawing;
using System.Windows.Forms;

namespace App.TextLayout
{
	internal interface ITextView
	{
		void Repaint();

		void Relayout();

		TextCollection Texts { get; }

		int ScrollBarWidth { get; }

		Font Font { get; }

		Size ClientSize { get; }

		Point ClientLocation { get; }
	}
}

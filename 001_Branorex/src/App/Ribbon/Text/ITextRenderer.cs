/*
 * Measures a string in a FontInfo at a given width, and draws text in a color within bounds using
 * a StringFormat.
 */
using System.Drawing;
using App.Ribbon.Hosting;

namespace App.Ribbon.Text;

public interface ITextRenderer
{
	SizeF MeasureString(Graphics graphics, string text, FontInfo font, int width);

	void DrawText(Graphics graphics, string text, FontInfo font, Color color, Rectangle bounds, StringFormat format);
}

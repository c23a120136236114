// Stand-in for the Alsing SyntaxBox control library, which no package registry serves: the
// measures of the editor's fixed-width text.
using System.Drawing;
using System.Windows.Forms;

namespace Alsing.Windows.Drawing
{
	public static class TextMetrics
	{
		public static Size CharSize(Font font)
		{
			Size size = TextRenderer.MeasureText("MMMMMMMMMM", font, Size.Empty, TextFormatFlags.NoPadding);
			return new Size(System.Math.Max(1, size.Width / 10), System.Math.Max(1, size.Height));
		}
	}
}

/*
 * Holds per-model header settings and places content rectangles: when fixed width and centering
 * are both on, a rectangle is narrowed to FixedWidth and centred on its old span.
 */
using System.Drawing;
using System.Xml.Serialization;
using Branorex.Common;
using Branorex.Graph;
using Branorex.Patterns;

namespace Branorex.Business.Header
{
	public sealed class ModelInfo
	{
		public ModelInfo()
		{
			this.Percentage = 100;
			this.Enabled = true;          
		}

		public Outline OutlineStyle;

		public int Percentage;

		public bool Enabled;

		public bool UseFixedWidth;

		public bool CenterContent;

		public int FixedWidth;

		public bool HasCustomLayout;

		public int Offset;

		public Rectangle GetBoundsForSize(Size size)
		{
			return CenterToFixedWidth(new Rectangle(Point.Empty, size));
		}

		public Rectangle CenterToFixedWidth(Rectangle rect)
		{
			if (!this.UseFixedWidth || !this.CenterContent)
			{
				return rect;
			}

			if (FixedWidth <= 0)
			{
				return rect;
			}

			// For example, X 0, Width 300 and FixedWidth 200 give X 50 and Width 200, while a
			// FixedWidth wider than the rectangle gives a negative offset.
			rect.X = rect.Left + ((rect.Width - FixedWidth) / 2);
			rect.Width = FixedWidth;

			return rect;
		}
	}
}

using System.Drawing;
using System.Windows.Forms;

namespace Branorex.Presentation.Controls
{
	/// <summary>
	/// A horizontal etched line across the control, after its caption when it has one.
	/// </summary>
	public class ArtSeparator : Control
	{
		private string caption = string.Empty;

		public ArtSeparator()
		{
			this.SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
			this.TabStop = false;
		}

		public string Caption
		{
			get { return this.caption; }
			set
			{
				this.caption = value ?? string.Empty;
				this.Invalidate();
			}
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			int left = 0;
			if (this.caption.Length > 0)
			{
				TextRenderer.DrawText(e.Graphics, this.caption, this.Font, Point.Empty, this.ForeColor);
				left = TextRenderer.MeasureText(this.caption, this.Font).Width + 2;
			}
			int y = this.Height / 2;
			e.Graphics.DrawLine(SystemPens.ControlDark, left, y, this.Width, y);
			e.Graphics.DrawLine(SystemPens.ControlLightLight, left, y + 1, this.Width, y + 1);
		}
	}
}

using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Branorex.Presentation.Controls
{
	/// <summary>
	/// A dial for an angle in degrees, with the value and its unit text beside it. When dragging
	/// is allowed (SetDragAndInitialAngle), the mouse turns the dial; the dial's zero points the given way.
	/// </summary>
	public class ArtAngleBox : Control
	{
		private const int DialSize = 24;
		private int angle;
		private int zeroAngle;
		private bool allowDrag = true;
		private string gradText = "°";

		public ArtAngleBox()
		{
			this.SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
			this.Size = new Size(80, 26);
		}

		public event EventHandler ValueChanged;

		/// <summary>
		/// Kept in 0..359.
		/// </summary>
		public int Angle
		{
			get { return this.angle; }
			set
			{
				int normalized = ((value % 360) + 360) % 360;
				if (normalized == this.angle)
					return;
				this.angle = normalized;
				this.Invalidate();
				this.ValueChanged?.Invoke(this, EventArgs.Empty);
			}
		}

		public string GradText
		{
			get { return this.gradText; }
			set
			{
				this.gradText = value ?? string.Empty;
				this.Invalidate();
			}
		}

		/// <summary>
		/// allowDrag 1 lets the mouse turn the dial, any other value locks it; initialAngle is the
		/// direction, in degrees counter-clockwise from the right, that the angle counts from.
		/// </summary>
		public void SetDragAndInitialAngle(int allowDrag, int initialAngle)
		{
			this.allowDrag = allowDrag == 1;
			this.zeroAngle = initialAngle;
			this.Invalidate();
		}

		private Point Centre
		{
			get { return new Point(DialSize / 2 + 1, this.Height / 2); }
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
			Point c = this.Centre;
			Rectangle dial = new Rectangle(c.X - DialSize / 2, c.Y - DialSize / 2, DialSize - 1, DialSize - 1);
			e.Graphics.FillEllipse(this.Enabled ? SystemBrushes.Window : SystemBrushes.Control, dial);
			e.Graphics.DrawEllipse(SystemPens.ControlDark, dial);
			double radians = (this.zeroAngle + this.angle) * Math.PI / 180;
			Point tip = new Point(c.X + (int) Math.Round(Math.Cos(radians) * (DialSize / 2 - 2)), c.Y - (int) Math.Round(Math.Sin(radians) * (DialSize / 2 - 2)));
			using (Pen pen = new Pen(this.Enabled ? this.ForeColor : SystemColors.GrayText, 2))
				e.Graphics.DrawLine(pen, c, tip);
			TextRenderer.DrawText(e.Graphics, this.angle + this.gradText, this.Font, new Rectangle(DialSize + 6, 0, this.Width - DialSize - 6, this.Height), this.Enabled ? this.ForeColor : SystemColors.GrayText, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
			this.TurnTo(e);
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			base.OnMouseMove(e);
			if (e.Button == MouseButtons.Left)
				this.TurnTo(e);
		}

		private void TurnTo(MouseEventArgs e)
		{
			if (!this.allowDrag || e.Button != MouseButtons.Left || e.X > DialSize + 2)
				return;
			Point c = this.Centre;
			double degrees = Math.Atan2(c.Y - e.Y, e.X - c.X) * 180 / Math.PI;
			this.Angle = (int) Math.Round(degrees) - this.zeroAngle;
		}
	}
}

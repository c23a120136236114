using System.Drawing;
using System.Windows.Forms;
using Branorex.Presentation.RibbonControls;

namespace Branorex.Presentation.Controls.RibbonControls
{
	/// <summary>
	/// A small ribbon button of the container that owns it; it shows its image or text, and a
	/// border when DrawBorder is set or the mouse is over it.
	/// </summary>
	public class ArtRibbonButton : ArtControl
	{
		private bool drawBorder;
		private bool hot;

		public ArtRibbonButton(IRibbonContainer owner)
		{
			this.Owner = owner;
		}

		public IRibbonContainer Owner { get; private set; }

		public Image Image { get; set; }

		public bool DrawBorder
		{
			get { return this.drawBorder; }
			set
			{
				this.drawBorder = value;
				this.Invalidate();
			}
		}

		protected override void OnMouseEnter(System.EventArgs e)
		{
			base.OnMouseEnter(e);
			this.hot = true;
			this.Invalidate();
		}

		protected override void OnMouseLeave(System.EventArgs e)
		{
			base.OnMouseLeave(e);
			this.hot = false;
			this.Invalidate();
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			Rectangle bounds = new Rectangle(0, 0, this.Width - 1, this.Height - 1);
			if (this.hot)
				e.Graphics.FillRectangle(SystemBrushes.ControlLight, bounds);
			if (this.Image != null)
				e.Graphics.DrawImage(this.Image, (this.Width - this.Image.Width) / 2, (this.Height - this.Image.Height) / 2, this.Image.Width, this.Image.Height);
			else
				TextRenderer.DrawText(e.Graphics, this.Text, this.Font, bounds, this.ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
			if (this.drawBorder || this.hot)
				e.Graphics.DrawRectangle(SystemPens.ControlDark, bounds);
		}
	}
}

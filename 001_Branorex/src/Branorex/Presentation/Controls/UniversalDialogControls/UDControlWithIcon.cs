using System.Drawing;
using System.Windows.Forms;

namespace Branorex.Presentation.Controls.UniversalDialogControls
{
	/// <summary>
	/// A dialog control with an optional 16x16 icon and a caption on its left; derived controls
	/// place their own child through ApplyLayout and ArrangeChildControl.
	/// </summary>
	public class UDControlWithIcon : UDBasicControl
	{
		private const int IconSize = 16;

		protected PictureBox imgIcon;
		protected ArtLabel lblCaption;

		private bool needTextCorrection;
		private DialogControlsDirection controlsDirection = DialogControlsDirection.Inherit;

		public UDControlWithIcon()
		{
			this.imgIcon = new PictureBox();
			this.lblCaption = new ArtLabel();
			((System.ComponentModel.ISupportInitialize) this.imgIcon).BeginInit();
			this.SuspendLayout();
			this.imgIcon.Name = "imgIcon";
			this.imgIcon.Size = new Size(IconSize, IconSize);
			this.imgIcon.SizeMode = PictureBoxSizeMode.CenterImage;
			this.imgIcon.Visible = false;
			this.lblCaption.Name = "lblCaption";
			this.lblCaption.AutoSize = true;
			this.imgIcon.Location = new Point(0, 5);
			this.lblCaption.Location = new Point(0, 7);
			this.Controls.Add(this.imgIcon);
			this.Controls.Add(this.lblCaption);
			((System.ComponentModel.ISupportInitialize) this.imgIcon).EndInit();
			this.ResumeLayout(false);
		}

		public string Caption
		{
			get { return this.lblCaption.Text; }
			set
			{
				this.lblCaption.Text = value;
				this.ApplyLayout();
			}
		}

		public Image Icon
		{
			get { return this.imgIcon.Image; }
			set
			{
				this.imgIcon.Image = value;
				this.imgIcon.Visible = value != null;
				this.ApplyLayout();
			}
		}

		/// <summary>
		/// A caption too long for its place is cut with an ellipsis.
		/// </summary>
		public bool NeedTextCorrection
		{
			get { return this.needTextCorrection; }
			set
			{
				this.needTextCorrection = value;
				this.lblCaption.AutoEllipsis = value;
			}
		}

		public DialogControlsDirection ControlsDirection
		{
			get { return this.controlsDirection; }
			set
			{
				this.controlsDirection = value;
				this.ApplyLayout();
			}
		}

		public new virtual bool Enabled
		{
			get { return base.Enabled; }
			set { base.Enabled = value; }
		}

		/// <summary>
		/// Places the icon and the caption, then the derived control's own child.
		/// </summary>
		public virtual void ApplyLayout()
		{
			this.imgIcon.Location = new Point(0, 5);
			this.lblCaption.Location = new Point(this.imgIcon.Visible ? IconSize + 4 : 0, 7);
			this.LayoutAngleBox();
		}

		/// <summary>
		/// Places a dial child; controls without one have nothing to place.
		/// </summary>
		public virtual void LayoutAngleBox()
		{
		}

		/// <summary>
		/// Horizontal puts the child right of the caption up to the control's edge, Vertical puts
		/// it below the caption across the whole width; Inherit leaves it where it is.
		/// </summary>
		protected virtual void ArrangeChildControl(Control control)
		{
			switch (this.ControlsDirection)
			{
				case DialogControlsDirection.Horizontal:
					control.Left = this.lblCaption.Right + 4;
					control.Width = this.Width - control.Left;
					break;
				case DialogControlsDirection.Vertical:
					control.Location = new Point(0, this.lblCaption.Bottom + 2);
					control.Width = this.Width;
					break;
			}
		}
	}
}

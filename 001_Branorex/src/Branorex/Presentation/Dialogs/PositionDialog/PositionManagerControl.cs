/*
 * Shows a bitmap that a subscriber supplies and passes left-button mouse input on to a
 * MousePositionManager. SetPositionManager must be called before the mouse handlers do anything;
 * it sizes the control to the manager and subscribes to its PositionChanged event. Each position
 * change invalidates the control, so Paint raises DrawBitmap to fetch a fresh bitmap.
 * PreviewAllowed is false while the left button is held down.
 */
using System;
using Branorex.Business.Positioning;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Branorex.Presentation.Dialogs.PositionDialog
{
	public sealed class PositionManagerControl : UserControl
	{
		#region Paint

		/// <summary>
		/// Raised on every paint. A handler sets BitmapToDraw on the args, and nothing is drawn if
		/// none does.
		/// </summary>
		public event EventHandler<PositionManagerControlEventArgs> DrawBitmap;

		protected void PaintBitmapToGraphics(Graphics paintGraphics)
		{
			if (DrawBitmap != null)
			{
				var args = new PositionManagerControlEventArgs();
				DrawBitmap(this, args);

				var image = args.BitmapToDraw;
				if (image != null)
				{
					paintGraphics.SmoothingMode = SmoothingMode.None;
					paintGraphics.InterpolationMode = InterpolationMode.HighQualityBicubic;

					// The bitmap is drawn at its own size from the top-left corner and is not
					// scaled to fit the control.
					paintGraphics.DrawImageUnscaled(image, 0, 0);
				}
			}
		}

		#endregion

		private MousePositionManager mousePositionManager;
		public void SetPositionManager(MousePositionManager manager)
		{
			// Detaching the old manager stops it from invalidating this control once it has been
			// replaced.
			if (mousePositionManager != null)
			{
				mousePositionManager.PositionChanged -= mousePositionManager_PositionChanged;
			}

			this.mousePositionManager = manager;

			// The control takes the manager's dimensions, converted to whole pixels.
			Width = Convert.ToInt32(manager.Width);
			Height = Convert.ToInt32(manager.Height);
			manager.PositionChanged += mousePositionManager_PositionChanged;
		}

		public PositionManagerControl()
		{
			this.InitializeComponent();
			// Double buffering avoids flicker, since every position change forces a full repaint.
			this.DoubleBuffered = true;
		}

		private void PositionManagerControl_Paint(object sender, PaintEventArgs e)
		{
			this.PaintBitmapToGraphics(e.Graphics);
		}

		private void mousePositionManager_PositionChanged(object sender, EventArgs e)
		{
			this.Invalidate();
		}

		private bool _previewAllowed = true;

		public bool PreviewAllowed
		{
			get { return this._previewAllowed; }
		}

		private void PositionManagerControl_MouseDown(object sender, MouseEventArgs e)
		{
			if (this.mousePositionManager == null) return;

			if (e.Button != MouseButtons.Left) return;
			// This stays false from left-button press to release.
			this._previewAllowed = false;

			this.mousePositionManager.OnMouseDown(e.Location);
		}

		private void PositionManagerControl_MouseUp(object sender, MouseEventArgs e)
		{
			if (this.mousePositionManager == null) return;

			if (e.Button != MouseButtons.Left) return;
			this._previewAllowed = true;

			this.mousePositionManager.OnMouseUp(e.Location);
		}

		private void PositionManagerControl_MouseMove(object sender, MouseEventArgs e)
		{
			if (this.mousePositionManager == null) return;

			// The manager picks the cursor on every move, even when no button is pressed.
			this.Cursor = this.mousePositionManager.OnMouseMove(e.Location);
		}

		#region Components Designer generated code
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			
			base.Dispose(disposing);
		}

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// PositionManagerControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "PositionManagerControl";
			this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.PositionManagerControl_MouseMove);
			this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PositionManagerControl_MouseDown);
			this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.PositionManagerControl_MouseUp);
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.PositionManagerControl_Paint);
			this.ResumeLayout(false);

		}
		#endregion
	}
}

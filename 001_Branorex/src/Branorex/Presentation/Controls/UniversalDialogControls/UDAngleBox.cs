/*
 * Wraps an angle-picking child control as a string-valued dialog field. Value converts between
 * text and the child's integer angle, Unit maps to the child's unit text, and Enabled is passed on
 * to the child. Each angle change restarts a timer, so OnPreview runs once after the angle stays
 * unchanged for the configured delay. ApplyDirection turns text options into the drag flag and
 * start angle it hands to the child.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Branorex.Business;

namespace Branorex.Presentation.Controls.UniversalDialogControls
{
    public sealed class UDAngleBox : UDValuedControl
    {
        private Timer previewTimer;
        protected ArtAngleBox angleBox = null;

        public UDAngleBox()
        {
            InitializeComponent();
        }

        public void ApplyDirection(string allowDrag, string direction)
        {
            // Any casing of "true" gives a drag flag of 1, anything else gives -1. "left" gives
            // 180, and null or an unknown word gives 0.
            var allowdrag = -1;
            var initialangle = 0;
            if (allowDrag != null && allowDrag.ToLowerInvariant() == "true")
            {
                allowdrag = 1;
            }

            if (direction != null)
            {
                switch (direction.ToLowerInvariant())
                {
                    case "up":
                        initialangle = 90;
                        break;
                    case "left":
                        initialangle = 180;
                        break;
                    case "down":
                        initialangle = 270;
                        break;
                    default:
                        initialangle = 0;
                        break;
                }
            }
            else
            {
                initialangle = 0;
            }

            angleBox.SetDragAndInitialAngle(allowdrag, initialangle);
        }

        public override bool Enabled
        {
            get { return base.Enabled; }
            set
            {
                base.Enabled = value;
                angleBox.Enabled = value;
            }
        }

        public override String Value
        {
            // Invariant culture keeps the text free of locale formatting, so -45 becomes "-45".
            get => angleBox.Angle.ToString(CultureInfo.InvariantCulture);
            set
            {
                // Text that does not parse as an integer, such as null or "12.5", resets the angle
                // to 0.
                if (int.TryParse(value, out var i))
                {
                    angleBox.Angle = i;
                }
                else
                {
                    angleBox.Angle = 0;
                }
            }
        }

        public override void LayoutAngleBox()
        {
            base.LayoutAngleBox();
            // Keeps the child's width, fixes its height at 26 and places it at x 148.
            angleBox.Size = new Size(angleBox.Width, 26);
            this.angleBox.Location = new Point(148, 1);
        }

        private void InitializeComponent()
        {
            this.angleBox = new ArtAngleBox();
            ((System.ComponentModel.ISupportInitialize)(this.imgIcon)).BeginInit();
            this.SuspendLayout();
            // 
            // angleBox
            // 
            this.angleBox.Name = "angleBox";
            this.angleBox.TabIndex = 3;
            this.angleBox.ValueChanged += new System.EventHandler(this.OnAngleValueChanged);
            // 
            // UDAngleBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 60F);
            this.Controls.Add(this.angleBox);
            this.Name = "UDAngleBox";
            this.Size = new System.Drawing.Size(374, 27);
            this.Controls.SetChildIndex(this.lblCaption, 0);
            this.Controls.SetChildIndex(this.imgIcon, 0);
            ((System.ComponentModel.ISupportInitialize)(this.imgIcon)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public override String Unit
        {
            get => angleBox.GradText;
            set => angleBox.GradText = value;
        }

        private void OnAngleValueChanged(object sender, EventArgs e)
        {
            // Dropping the pending timer means rapid changes postpone a single preview instead of
            // queueing several.
            if (previewTimer != null)
            {
                DisposePreviewTimer();
            }
            this.previewTimer = new Timer { Interval = Settings.GalleryPreviewDelay };
            previewTimer.Tick += this.OnPreviewTimerTick;
            previewTimer.Start();
        }

        private void OnPreviewTimerTick(object sender, EventArgs e)
        {
            OnPreview();
            // Disposing after the first tick means the timer fires only once.
            DisposePreviewTimer();
        }

        private void DisposePreviewTimer()
        {
            previewTimer.Stop();
            previewTimer.Dispose();
            previewTimer = null;
        }
    }
}

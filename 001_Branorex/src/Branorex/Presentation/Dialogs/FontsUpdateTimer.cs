/*
 * One-shot, restartable delay over a WinForms timer: each StartTimer replaces any pending
 * countdown, and the first tick disposes the timer before raising Tick once.
 */
using System;
using System.Windows.Forms;
using Branorex.Business;

namespace Branorex.Presentation.Dialogs
{
    public sealed class FontsUpdateTimer
    {
        public FontsUpdateTimer()
        {
        }

        private Timer timer;

        public event EventHandler Tick;

        public void StartTimer()
        {
            // Restarting cancels the pending delay instead of adding a second timer.
            this.StopTimer();
            this.timer = new Timer{ Interval = Settings.GalleryPreviewDelay};
            this.timer.Tick += this.timer_Tick;
            this.timer.Start();
        }

        public void StopTimer()
        {
            if (this.timer == null)
                return;
            this.timer.Stop();
            this.timer.Dispose();
            this.timer = null;
        }

        void timer_Tick(object sender, EventArgs e)
        {
            // Stopping first keeps Tick to one raise per start.
            this.StopTimer();
            if (this.Tick != null)
                this.Tick(this, EventArgs.Empty);
        }
    }
}
